namespace Common.Interfaces.Enums
{
	public enum SrtCalculationMethod
	{
		/// <summary>
		/// Undefined is zero, the default before a method is chosen.
		/// </summary>
		Undefined,
		/// <summary>
		/// Takes the last scored level as result
		/// </summary>
		LastScored,
		/// <summary>
		/// Best scored level take in account that no - response is worst than wrong responses, thus prioritizing 3 wrongs to 1 no-response
		/// </summary>
		BestScored,
		/// <summary>
		/// Aproximate level definitions : 125ms/tone -> 1 min 50 s per levels ; 500ms/tone -> 4 min 30 / levels ;  1000ms/tone -> 8 min 50 per level.
		/// </summary>
		Aproximate,
		/// <summary>
		/// Use a wordlist normcurve to defined SRT result.
		/// </summary>
		NormCurve,
	}
}
