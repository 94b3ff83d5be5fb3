namespace Common.Interfaces.Enums
{
	/// <summary>
	/// List of modules supported by the system
	/// </summary>
	public enum ModuleId
	{
		/// <summary>
		/// Undefined is zero; members are numbered in declaration order.
		/// </summary>
		Undefined,
		Aud,
		Rem,
		Lsm,
		Imp,
		Hit,
		Vo,
		HlsMha,
		Tinnitus,
		VROA,
		VNG,
	}
}
