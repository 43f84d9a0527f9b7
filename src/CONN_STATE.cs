/*
 * Connection stages, from wakeup through version and identifier reads to sleep, then OK or ERR
 * outcomes.
 */
namespace SelriTra
{
    public enum CONN_STATE
    {
        STATE_WAKEUP,
        STATE_BTVER,
        STATE_BTMAC,
        STATE_SOFTVER,
        STATE_HARDVER,
        STATE_PROTOCOLVER,
        STATE_IMEI,
        STATE_BSI,
        STATE_SLEEP,
        STATE_OK,
        STATE_ERR
    }
}
