namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Types of vocal efforts.
	/// </summary>
	public enum VocalEffortType
	{
		/// <summary>
		/// Undefined is zero and differs from Automatic.
		/// </summary>
		Undefined,
		Automatic,
		Normal,
		Raised,
		Loud,
		Shout
	}
}
