using System;

namespace SelriTra
{
    /// <summary>
    /// Command State
    /// </summary>
    public enum CommandState
    {
        Executing,//执行中
        Finished,//执行完成

    }
    /// <summary>
    /// Command Number
    /// </summary>
    public enum CommandNum
    {
        SINGLE,//单条
        MULTI//多条
    }
    /// <summary>
    /// Command Type
    /// </summary>
    public enum CommandType
    {
        READ,//读取参数
        WRITE//写入参数
    }
    /// <summary>
    /// Command Error Type
    /// </summary>
    public enum CommandErrType
    {
        /// <summary>
        /// NONE is 0, so an unset CommandErrType field reads as no error.
        /// </summary>
        NONE,//无错误
        PASSWORD_ERR,//密码错误
        PARSE_ERR//解析错误
    }

    /// <summary>
    /// State
    /// </summary>
    public enum CurrentState
    { 
        Executing,
        Finished,
        Error,
        PasswordError
    }
    /// <summary>
    /// Command Step
    /// </summary>
    public enum CommandStep
    {
        /// <summary>
        /// Values follow declaration order from 0; inserting a step shifts every later number.
        /// </summary>
        Wakeup,
        ReadSoftwareVersion,
        ReadHardwareVersion,
        ReadProtocolVersion,
        ReadIMEI,
        ExecutingCMD,
        GotoSleep
    }
}
