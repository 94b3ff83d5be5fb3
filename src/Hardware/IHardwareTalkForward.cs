using System;

namespace Common.Interfaces.Hardware
{
	[Flags]
	public enum TalkForwardCaps
	{
		/// <summary>
		/// Any combines all three output kinds.
		/// </summary>
		None		= 0x00,
		Speakers			= 0x01,
		Headphones			= 0x02,
		Headsets			= 0x04,
		Any = Speakers | Headphones | Headsets,
	}

	/// <summary>
	/// Interface for the talk forward feature of the hardware.
	/// </summary>
	public interface IHardwareTalkForward
	{
		/// <summary>
		/// Gets the talk forward capabilities.
		/// </summary>
		TalkForwardCaps Capabilities { get; }

		/// <summary>
		/// Gets or sets a value indicating whether talk forward is enabled.
		/// </summary>
		bool IsEnabled { get; set; }
	}
}
