namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of a hearing aid.
	/// </summary>
	public enum HiType
	{
		/// <summary>
		/// Undefined is zero, the default before a hearing-aid type is chosen.
		/// </summary>
		Undefined,
		BTE,
		ITC,
		ITE,
		BODY,
		CIC_Deep,
		CIC_Shallow,
		CIC,
		OPEN,
	}
}
