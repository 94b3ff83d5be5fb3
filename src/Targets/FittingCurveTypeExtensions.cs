using System.Collections.Generic;
using Common.Interfaces.Enums;

namespace Common.Interfaces.Targets
{
    /// <summary>
    /// Extension methods for the <see cref="FittingCurveType"/> enum.
    /// </summary>
    public static class FittingCurveTypeExtensions
    {
        /// <summary>
        /// These groupings overlap with ToFittingCurveTypes below, so adding a curve type to one
        /// usually means updating the other.
        /// </summary>
        public static bool IsSpl(this FittingCurveType type) => type is FittingCurveType.PeakSpl or FittingCurveType.LtasSpl or FittingCurveType.REARSpl;
        /// <summary>
        /// REAREqSpl counts as gain here even though its name ends in Spl.
        /// </summary>
        public static bool IsGain(this FittingCurveType type) => type is FittingCurveType.REAG or FittingCurveType.REAREqSpl;
        public static bool IsREIG(this FittingCurveType type) => type is FittingCurveType.REIG;
        public static bool IsCoupler(this FittingCurveType type) => type is FittingCurveType.CouplerSpl or FittingCurveType.CouplerGain or FittingCurveType.ReferenceMicSpl;
        public static bool IsSpeech(this FittingCurveType type) => type is FittingCurveType.ParisSpl or FittingCurveType.ParisGain;
        public static bool IsAud(this FittingCurveType type) => type is FittingCurveType.SoundFieldAudGain or FittingCurveType.HugoAudGain;
        public static bool IsPredicted(this FittingCurveType type) => type is FittingCurveType.PredictedAidedSpl or FittingCurveType.PredictedTargetSpl;

        /// <summary>
        /// Converts a fitting related test to the supported fitting curve types.
        /// </summary>
        /// <param name="testId">The test identifier.</param>
        /// <returns>A list of fitting curve types which can be present for this test, or null if the test has not fitting-related curves</returns>
        public static IList<FittingCurveType> ToFittingCurveTypes(this TestId testId)
        {
            // Callers must handle null, which is returned for every test other than REIG, REAR and
            // REAG.
            return testId switch
            {
                TestId.REIG => new List<FittingCurveType> { FittingCurveType.REIG },
                TestId.REAR => new List<FittingCurveType> { FittingCurveType.PeakSpl, FittingCurveType.LtasSpl, FittingCurveType.REARSpl },
                TestId.REAG => new List<FittingCurveType> { FittingCurveType.REAG, FittingCurveType.REAREqSpl },
                _ => null
            };
        }

        /// <summary>
        /// Indicates if the test id is a fitting REIG
        /// </summary>
        /// <param name="testId">The test identifier.</param>
        /// <returns><c>True</c> if the test id is a fitting REIG, <c>False</c> otherwise</returns>
        public static bool IsFittingREIG(this TestId testId) => testId == TestId.REIG;
        /// <summary>
        /// Indicates if the test id is a fitting REAR or REAG
        /// </summary>
        /// <param name="testId">The test identifier.</param>
        /// <returns><c>True</c> if the test id is a fitting REAR or REAG, <c>False</c> otherwise</returns>
        public static bool IsFittingREAR(this TestId testId) => testId is TestId.REAR or TestId.REAG;
        /// <summary>
        /// Indicates if the test id is a fitting coupler
        /// </summary>
        /// <param name="testId">The test identifier.</param>
        /// <returns><c>True</c> if the test id is a fitting coupler, <c>False</c> otherwise</returns>
        public static bool IsFittingCoupler(this TestId testId) => testId is >= TestId.CouplerSPL and <= TestId.CouplerGain;
    }
}
