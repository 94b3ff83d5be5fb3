namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Circuit type of a hearing aid.
	/// </summary>
	public enum HiCircuitType
	{
		/// <summary>
		/// Undefined is zero, the default before a circuit type is chosen.
		/// </summary>
		Undefined,
		WDRC,
		Linear,
	}
}
