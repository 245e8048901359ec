/*
 * Names five tabs; CONNECTION, declared first, is the zero default value.
 */
namespace DrariRel.Enums {
    public enum SelectedTab {
        CONNECTION,
        INTERACTIVE_SEQUENCE,
        DEMO_SIGNAL,
        CONTINUOUS_SIGNAL,
        PILLAR
    }
}
