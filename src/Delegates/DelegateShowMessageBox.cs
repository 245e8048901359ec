/*
 * Declares a void callback type taking a message text followed by a caption string.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateShowMessageBox(string msg, string caption);
}
