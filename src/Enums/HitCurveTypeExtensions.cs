/*
 * Maps a HIT curve type to the probe-point kind and the coupler fitting curve it corresponds to.
 * Gain and EqSpl are treated alike throughout.
 */
using Common.Interfaces.Core.Common;
using Common.Interfaces.Targets;

namespace Common.Interfaces.Enums
{
    public static class HitCurveTypeExtensions
    {
        public static bool IsGain(this HitCurveType type) => type is HitCurveType.Gain or HitCurveType.EqSpl;

        public static ProbePoint.Type ProbePointType(this HitCurveType type)
        {
            switch (type)
            {
                case HitCurveType.Input:
                    return Core.Common.ProbePoint.Type.Input;

                case HitCurveType.Output:
                case HitCurveType.Spl:
                case HitCurveType.Io:
                case HitCurveType.Current:
                    return Core.Common.ProbePoint.Type.Output;

                case HitCurveType.Gain:
                case HitCurveType.EqSpl:
                    return Core.Common.ProbePoint.Type.Gain;

                // Unlisted types fall back to Input, the same result as HitCurveType.Input.
                default:
                    return Core.Common.ProbePoint.Type.Input;
            }
        }

        public static FittingCurveType FittingCurveType(this HitCurveType type)
        {
            switch (type)
            {
                case HitCurveType.Spl:
                    return Targets.FittingCurveType.CouplerSpl;

                case HitCurveType.Gain:
                case HitCurveType.EqSpl:
                    // EqSpl maps to CouplerGain, like Gain, which matches IsGain.
                    return Targets.FittingCurveType.CouplerGain;

                // Input, Output, Io and Current have no coupler fitting curve and give Undefined.
                default:
                    return Targets.FittingCurveType.Undefined;
            }
        }
    }
}
