using System.ComponentModel;
using Common.Interfaces.Enums;
using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Hardware
{
	#region InputMonitor
	/// <summary>
	/// Interface for the input monitor thread
	/// </summary>
	public interface IProbeMonitor : INotifyPropertyChanged
	{
		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		/// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
		bool IsEnabled { get; set; }

		/// <summary>
		/// Probe level, with no range shown in this interface.
		/// </summary>
		int Level { get; set; }
	}
	#endregion
}
