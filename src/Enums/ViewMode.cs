/*
 * View modes; NO_MODE is zero, so an unset value means no mode.
 */
namespace DrariRel.Enums {
    public enum ViewMode {
        NO_MODE,
        INTERACTIVE_MODE,
        PASSIVE_MODE
    }
}
