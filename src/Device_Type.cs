/*
 * Device kinds with implicit values GL521M 0, OTHER 1, GL505M 2.
 */
namespace SelriTra
{
    public enum Device_Type
    { 
        GL521M,
        OTHER,
        GL505M
    }
}
