/*
 * Lists the pillars; NOPILLAR is value zero, so unassigned fields default to it.
 */
namespace DrariRel.Enums {
    public enum Pillar {
        NOPILLAR,
        LEAKS,
        MECHANICAL,
        LUBRICATION,
        STEAMTRAP,
        ELECTRICAL,
        VALVES,
        TIGHTNESS,
        HYDRAULICS        
    }
}
