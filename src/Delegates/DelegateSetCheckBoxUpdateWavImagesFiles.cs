/*
 * Declares a void callback type whose one bool argument is named forceUpdateWavImagesFiles.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateSetCheckBoxUpdateWavImagesFiles(bool forceUpdateWavImagesFiles);
}
