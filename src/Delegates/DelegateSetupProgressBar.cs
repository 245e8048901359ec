/*
 * Declares a progress setup callback taking minimum and value as int but maximum as long.
 */
namespace DrariRel.Delegates {
    public delegate void DelegateSetupProgressBar(int min, long max, int value);
}
