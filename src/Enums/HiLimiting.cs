namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The limiting type of a hearing aid.
	/// </summary>
	public enum HiLimiting
	{
		/// <summary>
		/// Undefined is zero and differs from None, which means no limiting.
		/// </summary>
		Undefined,
		None,
		WideBand,
		MultiChannel,
	}
}
