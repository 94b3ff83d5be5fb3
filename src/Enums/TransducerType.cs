/*
 * Declares the transducer kinds for data-contract serialization, plus extensions that check a
 * transducer against an ear side, compare types loosely or strictly, and read or compare
 * TransducerFlags. Default flags depend on the type, and bone conduction defaults to mono.
 */
using System;
using System.Runtime.Serialization;
using Seldavex.MvvmTools.Attributes;
using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Specifies the type of a transducer.
	/// </summary>
	[DataContract]
	public enum TransducerType
	{
		/// <summary>
		/// Transducer uninitialized
		/// </summary>
		[EnumMember]
		Undefined,
		/// <summary>
		/// Bone conductor transducer
		/// </summary>
		[EnumMember]
		BC,
		/// <summary>
		/// Air conduction transducer
		/// </summary>
		[EnumMember]
		AC,
		/// <summary>
		/// Free Field transducer
		/// </summary>
		[EnumMember]
        FF,
    }
}
namespace Common.Interfaces.Enums
{
    public static class TransducerTypeExtensions
    {
        /// <summary>
        /// BC allows Left or Right only; any value outside the enum throws.
        /// </summary>
        public static bool IsValid(this TransducerType type, Earside earside)
        {
            // Undefined returns false instead of throwing, and Both is accepted only for AC and
            // FF.
            switch (type)
            {
                case TransducerType.Undefined:
                    return false;
                case TransducerType.BC:
                    return earside == Earside.Left || earside == Earside.Right;
                case TransducerType.AC:
                case TransducerType.FF:
                    return earside == Earside.Left || earside == Earside.Right || earside == Earside.Both;
                default:
                    throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }
        }

        public static bool IsAC(this TransducerType type) => type == TransducerType.AC;
        public static bool IsBC(this TransducerType type) => type == TransducerType.BC;
        public static bool IsFF(this TransducerType type) => type == TransducerType.FF;

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so an exact match with a non-null toType always
        /// succeeds. Otherwise loose mode accepts when either side is Undefined or toType is null.
        /// Example: AC against null is true when loose and false when strict.
        /// </summary>
        public static bool Match(this TransducerType type, TransducerType? toType, bool strict = false) =>
            toType != null && type == toType ||
            !strict && (type == TransducerType.Undefined || toType == null || toType == TransducerType.Undefined);

        /// <summary>
        /// Stereo means only that the Mono bit is absent, so a value with neither Mono nor Stereo
        /// counts as stereo.
        /// </summary>
        public static bool IsMono(this TransducerFlags flags) => flags.HasFlag(TransducerFlags.Mono);

        public static bool IsStereo(this TransducerFlags flags) => !flags.IsMono();

        public static bool CanCalibrate(this TransducerFlags flags) => !flags.HasFlag(TransducerFlags.NoCalibration);

        public static bool IsPowered(this TransducerFlags flags) => flags.HasFlag(TransducerFlags.Powered);

        public static bool IsVirtual(this TransducerFlags flags) => flags.HasFlag(TransducerFlags.Virtual);

        /// <summary>
        /// BC defaults to Mono, and every other type, Undefined included, gets None.
        /// </summary>
        public static TransducerFlags DefaultFlags(this TransducerType type)
		{
			switch (type)
			{
                case TransducerType.BC:
                    return TransducerFlags.Mono;
                default:
                    return TransducerFlags.None;
            }
		}

		/// <summary>
		/// The Mono and HighFrequency bits must agree. The Stereo bit must agree only when
		/// matchFlags has HighFrequency. Example: Stereo against None matches, but
		/// Stereo|HighFrequency against HighFrequency does not.
		/// </summary>
		public static bool CompatibleFlags(this TransducerFlags flags, TransducerFlags matchFlags)
		{
			return ((flags & TransducerFlags.Mono) == (matchFlags & TransducerFlags.Mono)) &&
			       ((flags & TransducerFlags.HighFrequency) == (matchFlags & TransducerFlags.HighFrequency)) &&
			       ((flags & TransducerFlags.Stereo) == (matchFlags & TransducerFlags.Stereo) ||
			        (matchFlags & TransducerFlags.HighFrequency) == 0);
		}
	}
}
