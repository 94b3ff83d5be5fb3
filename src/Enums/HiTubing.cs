namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of tubing currently installed on a hearing aid.
	/// </summary>
	public enum HiTubing
	{
		/// <summary>
		/// Undefined is zero and differs from None, which means no tubing.
		/// </summary>
		Undefined,
		None,
		Libby4,
		Libby3,
		Cfa2,
		Cfa3,
		No13,
		SixC5,
		SixC10,
		ThinTube,
		RITC,
	}
}
