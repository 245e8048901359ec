/*
 * Turns a Pillar value into a display label through an extension method, so callers can write
 * pillar.GetNamePillar() on any Pillar.
 */
using System;

namespace DrariRel.Enums {
    public static class ClassUtils {
        #region Methods

        /// <summary>
        /// Picks the label with a switch; for example STEAMTRAP gives "Steam Trap", the only label
        /// containing a space.
        /// </summary>
        public static string GetNamePillar(this Pillar pillarSelected) {
            switch (pillarSelected) {
                case Pillar.LEAKS:
                    return "Leaks";
                case Pillar.MECHANICAL:
                    return "Mechanical";
                case Pillar.LUBRICATION:
                    return "Lubrication";
                case Pillar.STEAMTRAP:
                    return "Steam Trap";
                case Pillar.ELECTRICAL:
                    return "Electrical";
                case Pillar.VALVES:
                    return "Valves";
                case Pillar.TIGHTNESS:
                    return "Tightness";
                case Pillar.HYDRAULICS:
                    return "Hydraulics";
                // NOPILLAR, and any integer cast to Pillar that has no named member, both end here
                // and yield an empty string.
                default:
                    return String.Empty;
            }
        }

        #endregion Methods
    }
}
