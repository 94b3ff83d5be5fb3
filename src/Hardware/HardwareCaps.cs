using System;

namespace Common.Interfaces.Hardware
{
	#region Hardware caps
	[Flags]
	public enum HardwareCaps
	{
		/// <summary>
		/// Flag combination; Undefined is zero, meaning no capability is set.
		/// </summary>
		Undefined,
		/// <summary>
		/// The device supports data streaming
		/// </summary>
		Streaming = 0x01,
		/// <summary>
		/// The device doesn't support audio input.
		/// </summary>
		NoAudioInput = 0x02,
		/// <summary>
		/// The device has output that need a delay when muted to prevent acoustic impact.
		/// </summary>
		SlowOutputMute = 0x04,
	}
	#endregion
}
