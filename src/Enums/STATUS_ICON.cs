/*
 * Icon states with explicit values zero to two; QUESTION is the zero default.
 */
namespace DrariRel.Enums {
    public enum STATUS_ICON {
        QUESTION = 0,
        CHECKED = 1,
        UNCHECKED = 2
    }
}
