/*
 * Translates REM curve types into fitting curve types and sorts them into gain-like and SPL-like
 * groups. The test-aware ToFittingCurveType returns a specific curve only when the curve type fits
 * that test, and Undefined otherwise. The LSM overload needs no test. ToREUG collapses any curve
 * type onto Spl, EqSpl or Gain.
 */
namespace Common.Interfaces.Enums
{
    public static class RemCurveTypeExtensions
    {
        public static Targets.FittingCurveType ToFittingCurveType(this RemCurveType remCurveType, TestId testId)
        {
            switch (remCurveType)
            {
                case RemCurveType.Output:
                case RemCurveType.Spl:
                    // Output and Spl give REARSpl only on a REAR test. On REAG or REIG they fall
                    // through to Undefined.
                    if (testId == TestId.REAR)
                    {
                        return Targets.FittingCurveType.REARSpl;
                    }
                    break;
                
                case RemCurveType.Gain:
                    // Plain gain on a REAG test maps to REAG.
                    if (testId == TestId.REAG)
                    {
                        return Targets.FittingCurveType.REAG;
                    }
                    break;

                case RemCurveType.EqSpl:
                    // EqSpl maps to REAREqSpl only on a REAG test, even though the curve name
                    // suggests REAR.
                    if (testId == TestId.REAG)
                    {
                        return Targets.FittingCurveType.REAREqSpl;
                    }
                    break;

                case RemCurveType.GainDiff:
                    // Only a REIG test turns a gain difference into a REIG curve.
                    if (testId == TestId.REIG)
                    {
                        return Targets.FittingCurveType.REIG;
                    }
                    break;
            }

            return Targets.FittingCurveType.Undefined;
        }

        public static Targets.FittingCurveType ToFittingCurveType(this LsmCurveType lsmCurveType)
        {
            switch (lsmCurveType)
            {
                case LsmCurveType.Peaks:
                case LsmCurveType.FallingPeaks:
                    return Targets.FittingCurveType.PeakSpl;

                case LsmCurveType.Ltas:
                    return Targets.FittingCurveType.LtasSpl;
            }

            // Any LSM curve type other than Peaks, FallingPeaks and Ltas gives Undefined.
            return Targets.FittingCurveType.Undefined;
        }

        /// <summary>
        /// EqSpl counts as both gain-like and SPL-like. The strict IsGain and IsSpl leave it out.
        /// </summary>
        public static bool IsLikeGain(this RemCurveType type)
        {
            return type == RemCurveType.Gain || type == RemCurveType.EqSpl || type == RemCurveType.GainDiff;
        }

        public static bool IsGain(this RemCurveType type) => 
            type == RemCurveType.Gain || type == RemCurveType.GainDiff;

        public static bool IsLikeSpl(this RemCurveType type)
        {
            return type == RemCurveType.Output || type == RemCurveType.Spl || type == RemCurveType.EqSpl;
        }

        public static bool IsSpl(this RemCurveType type) => 
            type == RemCurveType.Output || type == RemCurveType.Spl;

        /// <summary>
        /// Input is treated as Spl. GainDiff and any unlisted type become Gain.
        /// </summary>
        public static RemCurveType ToREUG(this RemCurveType type)
        {
            switch (type)
            {
                case RemCurveType.Output:
                case RemCurveType.Input:
                case RemCurveType.Spl:
                    return RemCurveType.Spl;
                case RemCurveType.EqSpl:
                    return RemCurveType.EqSpl;
                case RemCurveType.Gain:
                case RemCurveType.GainDiff:
                default:
                    return RemCurveType.Gain;
            }
        }
    }
}
