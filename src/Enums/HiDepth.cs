namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Ear canal depth of a hearing aid.
	/// </summary>
	public enum HiDepth
	{
		/// <summary>
		/// Undefined is zero, the default before a depth is chosen.
		/// </summary>
		Undefined,
		Standard,
		Deep,
		Shallow,
	}
}
