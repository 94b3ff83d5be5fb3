namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Severity of results.
	/// </summary>
	public enum QuickSinSeverity
	{
		/// <summary>
		/// Undefined is zero, the default before a severity is computed.
		/// </summary>
		Undefined,
		Normal,
		Mild,
		Moderate,
		Severe,
	}
}
