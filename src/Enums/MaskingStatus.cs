namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Masking status
	/// </summary>
	public enum MaskingStatus
	{
		/// <summary>
		/// Undefined is zero, so a default value means status not computed.
		/// </summary>
		Undefined,
		/// <summary>
		/// The signal to masking difference are highly ipsi dependant.
		/// </summary>
		MaskingNotNeeded,
		/// <summary>
		/// We have not masked enough, the NHE could be heard on the signal side.
		/// </summary>
		UnderMasking,
		/// <summary>
		/// Signal and masking are at their perfect values.
		/// </summary>
		CorrectMasking,
		/// <summary>
		/// We have masked too much, the NHE could be shadowed in the opposite side.
		/// </summary>
		OverMasking,
		/// <summary>
		/// We can't pass the SDT (masking issue). We need to pass through free field calibration.
		/// </summary>
		MaskingDilemma,
	}
}
