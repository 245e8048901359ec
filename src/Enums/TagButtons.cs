/*
 * Three button tags; PLAY is the zero default when none is assigned.
 */
namespace DrariRel.Enums {
    public enum TagButtons {
        PLAY,
        ZOOM,
        ADD_FILE
    }
}
