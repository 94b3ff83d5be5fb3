using Common.Interfaces.Enums;
using System.Collections.Generic;
using Seldavex.MvvmTools.Collections.Interfaces;
using System.ComponentModel;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Represent the Hardware manager
	/// </summary>
	public interface IHardwareManager : INotifyPropertyChanged
	{
		/// <summary>
		/// List of installed hardware
		/// </summary>
		List<IHardware> Devices { get; }

		/// <summary>
		/// Observable, so bound views update when UpdateAvailableDevices refills it.
		/// </summary>
		IObservableCollection<IHardware> AvailableDevices { get; } 

		/// <summary>
		/// Gets the default hardware for the module.
		/// </summary>
		/// <param name="moduleId">The module identifier.</param>
		/// <returns>IHardware</returns>
		IHardware GetDefaultHardware(ModuleId moduleId);

		/// <summary>
		/// Gets the hardware that support the module.
		/// </summary>
		/// <param name="moduleId">The module identifier.</param>
		/// <param name="allowSimulated">if set to <c>true</c> [include simulation].</param>
		/// <returns>An array with IHardware's serials that could be used by this module</returns>
		IHardware GetHardware(ModuleId moduleId, bool allowSimulated = true);

		/// <summary>
		/// Refreshes AvailableDevices for the given modules; the modules list is a params array.
		/// </summary>
		void UpdateAvailableDevices(params ModuleId[] modules);

		/// <summary>
		/// Gets the current active hardware in use.
		/// </summary>
		IHardware GetActiveHardware();

		/// <summary>
		/// Determines whether a CD rom player is plugged.
		/// </summary>
		/// <returns><c>true</c> if CD rom is available; otherwise, <c>false</c>.</returns>
		bool IsCdRomAvailable { get; }
		}
}
