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
		/// <summary>
		/// Undefined is zero, the default before a type is chosen.
		/// </summary>
		Undefined,
		Threshold,
		UCL,
		MCL,
		SDT,
	}
}
