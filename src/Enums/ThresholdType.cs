/*
 * Lists the kinds of measured level, with helpers that check a kind against a transducer or
 * compare two kinds. Undefined is treated like a plain threshold in loose matching.
 */
namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Masking not needed.
	/// Audiogram threshold, based on patient hearing capability.
	/// Uncomfortable Level, is the level where the noise is already at a painful level.
	/// MCL, most comfortable level
	/// </summary>
	public enum ThresholdType
	{
		Undefined,
		Threshold,
		UCL,
		MCL,
		SDT
	}
}
namespace Common.Interfaces.Enums
{
    public static class ThresholdTypeExtensions
    {
        /// <summary>
        /// SDT and any value outside the enum are never valid. UCL and MCL need an air-conducted or
        /// free-field transducer, so bone conduction rejects them.
        /// </summary>
        public static bool IsValid(this ThresholdType thresholdType, TransducerType transducerType)
        {
            switch (thresholdType)
            {
                case ThresholdType.Undefined:
                    return false;
                case ThresholdType.Threshold:
                    return true;
                case ThresholdType.UCL:
                case ThresholdType.MCL:
                    return transducerType == TransducerType.AC || transducerType == TransducerType.FF;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Loose matching only asks whether both sides are threshold-like. Threshold matches
        /// Undefined, and UCL matches MCL or SDT, because none of those three is threshold-like.
        /// </summary>
        public static bool Match(this ThresholdType type, ThresholdType toType, bool strict = false) =>
            type == toType || (!strict && type.IsLikeThreshold() == toType.IsLikeThreshold());

        public static bool IsThreshold(this ThresholdType type) => type == ThresholdType.Threshold;

        public static bool IsLikeThreshold(this ThresholdType type) =>
            type == ThresholdType.Threshold || type == ThresholdType.Undefined;

        public static bool IsMclUcl(this ThresholdType type) => type == ThresholdType.UCL || type == ThresholdType.MCL;

        public static bool IsMcl(this ThresholdType type) => type == ThresholdType.MCL;

        public static bool IsUcl(this ThresholdType type) => type == ThresholdType.UCL;

        public static bool IsSDT(this ThresholdType type) => type == ThresholdType.SDT;
    }
}
