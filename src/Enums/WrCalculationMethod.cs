namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Method used for calculating the Word Recognition Threshold.
	/// </summary>
	public enum WrCalculationMethod
	{
		/// <summary>
		/// Undefined is zero, the default before a method is chosen.
		/// </summary>
		Undefined,
		/// <summary>
		/// Takes the first value above the pass level
		/// </summary>
		FirstAbove,
		/// <summary>
		/// Aproximate level definitions : 125ms/tone -> 1 min 50 s per levels ; 500ms/tone -> 4 min 30 / levels ;  1000ms/tone -> 8 min 50 per level.
		/// </summary>
		Aproximate,
		/// <summary>
		/// Takes the best value scored
		/// </summary>
		BestScore,
	}
}
