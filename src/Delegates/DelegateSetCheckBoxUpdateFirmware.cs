/*
 * Declares a void callback type whose single bool argument carries the flag to apply.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateSetCheckBoxUpdateFirmware(bool updateFirmware);
}
