namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Reward order types for the VRA stage sequence
	/// </summary>
	public enum VRARewardOrder
	{
		/// <summary>
		/// Undefined is zero and differs from None, which means no reward order.
		/// </summary>
		Undefined,
		None,
		Consecutive,
		Random
	}
}
