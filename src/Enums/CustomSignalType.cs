using System;

namespace Common.Interfaces.Enums
{
	/// <summary>
	/// Type of the signal.
	/// </summary>
	[Flags]
	public enum CustomSignalType
	{
		/// <summary>
		/// Bit flags, so several signal kinds can be combined in one value.
		/// </summary>
		Undefined	= 0,
		Main		= 0x0001,
		ToneMasking = 0x0002,
		SpeechMasking = 0x0004,
		Speech = 0x0008
	}
}
