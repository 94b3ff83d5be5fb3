using System;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Bit flags; Virtual uses a high bit, well away from the others.
	/// </summary>
	[Flags]
	public enum TransducerFlags
	{
		None			= 0x00,
		Mono			= 0x01,
		HighFrequency	= 0x02,
		SupportEq		= 0x04,
		Powered			= 0x08,
		NoCalibration	= 0x10,
		HasLed			= 0x20,
		/// <summary>
		/// Stereo is a flag of its own but IsStereo only tests that Mono is clear.
		/// </summary>
		Stereo			= 0x40,
		Virtual			= 0x10000000,
	}
}
