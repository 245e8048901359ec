/*
 * Declares a void callback type that passes one int progress value to its target.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateUpdateProgressBar(int value);
}
