/*
 * Lists three measuring modes, including the combined contact and airborne option.
 */
namespace DrariRel.Enums {
    public enum MeasuringMode {
        AIRBORNE,
        CONTACT,
        CONTACT_AIRBORNE
    }
}
