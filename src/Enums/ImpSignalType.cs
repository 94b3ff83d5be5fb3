using System.ComponentModel;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of signal used in the IMP module.
	/// </summary>
	public enum ImpSignalType
	{
		/// <summary>
		/// Description gives short display names for two members only.
		/// </summary>
		Undefined,
		[Description("Tone")]
		PureTone,
		MultiTone,
		[Description("NBN")]
		NarrowBandNoise,
		LowPassNoise,
		HighPassNoise,
	}
}
