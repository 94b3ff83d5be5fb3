namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The AC/BC/FF status. Could be normal or masked.
	/// </summary>
	public enum AudStatus
	{
		/// <summary>
		/// Undefined is zero, so a default value means no status was stored.
		/// </summary>
		Undefined,

		/// <summary>
		/// The heard
		/// </summary>
		Heard,
		/// <summary>
		/// The not heard
		/// </summary>
		NotHeard,
		/// <summary>
		/// The no response
		/// </summary>
		NoResponse,
		/// <summary>
		/// The did not test
		/// </summary>
		DidNotTest,
		/// <summary>
		/// The could not test
		/// </summary>
		CouldNotTest,
	}
}
