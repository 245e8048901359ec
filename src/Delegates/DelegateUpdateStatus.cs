/*
 * Declares a void callback type whose message argument is typed object, so any value fits.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateUpdateStatus(object msg);

}
