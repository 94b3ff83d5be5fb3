namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The different audio modes for testing.
	/// </summary>
	public enum TestAudioMode
	{	/// <summary>
		/// Audiometry test are HL.
		/// </summary>
		HL,

		/// <summary>
		/// Tympanometry test in SPL.
		/// </summary>
		SPL,

		/// <summary>
		/// Audiometry test in SPL.
		/// </summary>
		SPLforFF,
	}
}
