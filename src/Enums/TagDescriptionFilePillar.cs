/*
 * Five description fields, from SENSOR_TYPE at zero to CAUSE at four.
 */
namespace DrariRel.Enums {
    public enum TagDescriptionFilePillar {
        SENSOR_TYPE,
        ASSET_AND_CONDITION,
        OBSERVATION,
        INTERPRETATION,
        CAUSE
    }
}
