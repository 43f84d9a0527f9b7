namespace SelriTra
{
    /// <summary>
    /// Upgrade Status
    /// </summary>
    public enum Upgrade_Status
    { 
        /// <summary>
        /// The default Upgrade_Status is APP_WAKEUP (0), not STATUS_NONE, which is 8.
        /// </summary>
        APP_WAKEUP,//设备唤醒
        APP_VERSION,//读取版本号
        APP_RESET,//发送复位指令
        HAND_SHAKE,//发送3A 3A<BTVER>并等待BTACK+BTVER<BTVER> [XOR]<40 0D 0A>
        WAIT_READY,//发送升级锁定指令
        SEND_PACKET,//发送数据包
        STATUS_OK,
        STATUS_ERR,
        STATUS_NONE
    }
}
