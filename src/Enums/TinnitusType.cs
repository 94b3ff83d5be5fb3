namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of tinnitus
	/// </summary>
	public enum TinnitusType
	{
		/// <summary>
		/// Undefined is zero, the default before a type is chosen.
		/// </summary>
		Undefined,
		Ringing,
		Whistling,
		Hissing,
		Roaring,
		Humming,
	}
}
