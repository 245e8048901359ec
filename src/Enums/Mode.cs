/*
 * Connection modes; NOMODE is last, so the zero default is BLUETOOTH.
 */
namespace DrariRel.Enums {
    public enum Mode {
        BLUETOOTH,
        USB,
        NOMODE
    }
}
