namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of output, as seen by the REM module.
	/// </summary>
	public enum RemOutputType 
	{
		/// <summary>
		/// Undefined is zero, the default before an output is chosen.
		/// </summary>
		Undefined,
		Speakers,
		Box,
		InductionCoil,
		AirConduction,
	}
}
