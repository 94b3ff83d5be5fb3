/*
 * Converts between a speech level and a vocal effort band: 71–74 is Raised, 75–82 is Loud and
 * 83–90 is Shout. ToLevelRange returns those bounds and gives Normal as 40–70.
 */
using System;

namespace Common.Interfaces.Enums
{
    public static class VocalEffortTypeExtensions
    {
        public static VocalEffortType ToVocalEffortType(this int level)
        {
            if(level >= 71 && level <=74)
            {
                return VocalEffortType.Raised;
            }
            if (level >= 75 && level <= 82)
            {
                return VocalEffortType.Loud;
            }
            if (level >= 83 && level <= 90)
            {
                return VocalEffortType.Shout;
            }
            // Every level outside 71–90 is Normal, including values below 40 or above 90. For
            // example, 95 gives Normal.
            return VocalEffortType.Normal;
        }
        /// <summary>
        /// Rounds half away from zero before banding, so 70.5 becomes 71 and is Raised, while 70.4
        /// stays Normal.
        /// </summary>
        public static VocalEffortType ToVocalEffortType(this double level) => ToVocalEffortType((int)Math.Round(level, MidpointRounding.AwayFromZero));

        public static (int Min, int Max) ToLevelRange(this VocalEffortType type)
        {
            switch (type)
            {
                case VocalEffortType.Normal:
                    return (40, 70);
                case VocalEffortType.Raised:
                    return (71, 74);
                case VocalEffortType.Loud:
                    return (75, 82);
                case VocalEffortType.Shout:
                    return (83, 90);
            }
            // An unlisted type gets the Normal range.
            return (40, 70);
        }
    }
}
