namespace Common.Interfaces.Enums
{
	/// <summary>
	/// The different methods to test automatic audiometry.
	/// </summary>
	public enum AutoAudiometryTestMethod
	{
		/// <summary>
		/// Undefined is zero; the member comments give each method's starting levels and
		/// frequencies.
		/// </summary>
		Undefined,
		/// <summary>
		/// Audiometry test where tones are presented in ascending order from -10 to 85 dBHL.
		/// </summary>
		Ascending,

		/// <summary>
		/// Audiometry test for adult and occational older childrens. Prebracket at 30 dBHL at 2khz then 20 dBHL at 1khz then start test at 1khz.
		/// </summary>
		Bracketing,
	}
}
