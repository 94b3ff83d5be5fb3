namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of coupler supported by the REM
	/// </summary>
	public enum CouplerType
	{
		/// <summary>
		/// Undefined is zero and differs from None, which is an explicit choice.
		/// </summary>
		Undefined,
		None,
		RealEar,
		Coupler711,
		Coupler2cc,
		FreiburgerConicalCoupler,
		FreiburgerConicalChildrenCoupler
	}
}
