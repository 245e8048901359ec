/*
 * Declares a void callback type that passes a single message string to its target.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateUpdateMsgSSHConsole(string msg);
}
