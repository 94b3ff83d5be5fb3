namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Speech equalization type
	/// </summary>
	public enum SpeechEqType
	{
		Undefined,
		/// <summary>
		/// None aliases Undefined, so both are zero.
		/// </summary>
		None = Undefined,
		Disabled = Undefined,
		Linear,
		EqFF,
		Custom,
	}
}
