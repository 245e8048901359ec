/*
 * Declares a void callback type taking one bool that says whether something is visible.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateVisibleProgressBar(bool visible);
}
