namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of weighting available in a microphone
	/// </summary>
	public enum WeightingType
	{
		/// <summary>
		/// Undefined weighting
		/// </summary>
		Undefined,
		/// <summary>
		/// A weighting (40phon)
		/// Attenuates low frequency information
		/// Designed for sounds below 40 phon
		/// </summary>
		A,
		/// <summary>
		/// B weighting (70phon)
		/// Less attenuation of low frequency information
		/// Designed for sounds up between 40 to 100 phon
		/// </summary>
		B,
		/// <summary>
		/// C weighting (100phon)
		/// Sensible to low frequency 
		/// Designed for sounds 90 to 120 phon
		/// </summary>
		C,
		/// <summary>
		/// Z weighting
		/// Flat response
		/// </summary>
		Z,
	}
}
