namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of audiometry pulse generation.
	/// </summary>
	public enum PulseType
	{
		/// <summary>
		/// Transducer uninitialized
		/// </summary>
		Undefined,
		/// <summary>
		/// Pure tone
		/// </summary>
		Continuous,
		/// <summary>
		/// Pulsed tone
		/// </summary>
		Pulse
	}
}
