using System;
using System.ComponentModel;
using Common.Interfaces.Enums;
using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Hardware
{
	[Flags]
	public enum MonitorCaps
	{
		None			= 0x00,
		SignalGenerator	= 0x01,
		MaskingGenerator= 0x02,
		Microphone		= 0x04,
	}

	/// <summary>
	/// Interface for the hardware monitor.
	/// </summary>
	public interface IHardwareMonitor : INotifyPropertyChanged, ISuspendUpdate
	{
		/// <summary>
		/// Gets the monitor capabilities.
		/// </summary>
		MonitorCaps Capabilities { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		bool IsActive { get; set; }

		/// <summary>
		/// Each enable switch comes with a level and a range for the same channel.
		/// </summary>
		bool IsSignalEnabled { get; set; }
		bool IsMaskingEnabled { get; set; }
		bool IsTalkBackEnabled { get; set; }

		/// <summary>
		/// SignalLevelRange gives the minimum and maximum SignalLevel as a pair.
		/// </summary>
		double SignalLevel { get; set; }
		Tuple<double, double> SignalLevelRange { get; }

		double MaskingLevel { get; set; }
		Tuple<double, double> MaskingLevelRange { get; }

		double TalkBackLevel { get; set; }
		Tuple<double, double> TalkBackLevelRange { get; }

		/// <summary>
		/// Gets or sets the side the signal is monitored on.
		/// </summary>
		Earside SignalSide { get; set; }
	}
}
