namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Main audio frequency range
	/// </summary>
	public enum FrequencyRange
	{
		/// <summary>
		/// Transducer uninitialized
		/// </summary>
		Undefined,
		/// <summary>
		/// 125Hz - 8000Hz
		/// </summary>
		Normal,
		/// <summary>
		/// 125Hz - 16000Hz
		/// </summary>
		Full,
		/// <summary>
		/// 750Hz - 6000Hz
		/// </summary>
		Mid,
		/// <summary>
		/// 3000Hz - 8000Hz
		/// </summary>
		High,
	}
}
