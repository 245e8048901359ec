/*
 * Declares a void callback type that hands one bool flag to its target.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateSetCheckBoxForceUpdateFirmware(bool forceUpdateFirmware);
}
