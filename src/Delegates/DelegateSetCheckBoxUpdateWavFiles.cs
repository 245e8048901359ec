/*
 * Declares a void callback type passing one bool, named forceUpdateWavFiles, to its target.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateSetCheckBoxUpdateWavFiles(bool forceUpdateWavFiles);
}
