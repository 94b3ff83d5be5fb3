using Common.Interfaces.Enums;
using System;
using System.Collections.Generic;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Describes one installed hardware entry; Device gives its connection.
	/// </summary>
	public interface IHardware : IDisposable
	{
		/// <summary>
		/// Kept apart from HardwareId and HardwareIds, which are separate members.
		/// </summary>
		string Id { get; }
		/// <summary>
		/// Gets the name of the hardware.
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Gets the device class.
		/// </summary>
		Guid? DeviceClass { get; }
		/// <summary>
		/// Gets the hardware identifier.
		/// </summary>
		string HardwareId { get; }
		/// <summary>
		/// Gets the hardware identifier.
		/// </summary>
		string[] HardwareIds { get; }
		/// <summary>
		/// Gets the audio device name.
		/// </summary>
		string AudioDevice { get; }
		/// <summary>
		/// Gets the audio devices.
		/// </summary>
		string[] AudioDevices { get; }
		/// <summary>
		/// Gets the name of the DLL.
		/// </summary>
		string DllName { get; }
		/// <summary>
		/// Gets the name of the class.
		/// </summary>
		string ClassName { get; }
		/// <summary>
		/// Gets the supported modules.
		/// </summary>
		IList<ModuleId> SupportedModules { get; }
		/// <summary>
		/// Gets the device connection.
		/// </summary>
		IHardwareDevice Device { get; }
		/// <summary>
		/// Get hardware datafields
		/// </summary>
		IDictionary<string, string> Options { get; }
	}
}
