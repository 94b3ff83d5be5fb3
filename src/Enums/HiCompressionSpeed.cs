namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Compression speed of a hearing aid.
	/// </summary>
	public enum HiCompressionSpeed
	{
		/// <summary>
		/// Undefined is zero, the default before a speed is chosen.
		/// </summary>
		Undefined,
		Slow,
		Fast,
		Dual,
	}
}
