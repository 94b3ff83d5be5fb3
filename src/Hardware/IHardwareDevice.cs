using Common.Interfaces.Enums;
using System;
using System.Collections.Generic;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Represents an interface to a hardware connection.
	/// </summary>
	public interface IHardwareDevice : IDisposable
	{
		/// <summary>
		/// Gets the device capabilities.
		/// </summary>
		HardwareCaps Capabilities { get; }
		/// <summary>
		/// Gets the hardware.
		/// </summary>
		IHardware Hardware { get; }
		/// <summary>
		/// Gets a value indicating whether this instance is connected.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is connected; otherwise, <c>false</c>.
		/// </value>
		bool IsConnected { get; }

		/// <summary>
		/// Opens this instance.
		/// </summary>
		/// <param name="quickOpen">Do a open without testing if the hardware is connected.</param>
		/// <returns><c>true</c> if the operation was completed successfully, <c>false</c> otherwise.</returns>
		bool Open(bool quickOpen = false);
		/// <summary>
		/// Closes this instance.
		/// </summary>
		void Close();
		/// <summary>
		/// Gets a value indicating whether this instance is open.
		/// </summary>
		/// <value><c>true</c> if this instance is open; otherwise, <c>false</c>.</value>
		bool IsOpen { get; }
		/// <summary>
		/// Gets the serial number.
		/// </summary>
		/// <value>The serial number.</value>
		string Serial { get; }

		/// <summary>
		/// Get the device's hardware specific data
		/// </summary>
		object DeviceData { get; }

		/// <summary>
		/// Gets the long serial number.
		/// </summary>
		string LongSerial { get; }

		/// <summary>
		/// Sets the LED.
		/// </summary>
		/// <param name="ledColor">Color of the led.</param>
		void SetLed(LedColors ledColor);

		/// <summary>
		/// The device is operated through simulated data
		/// </summary>
		bool IsSimulated { get; }

		/// <summary>
		/// The outputs available on this device
		/// </summary>
		IList<OutputType> Outputs { get; }

		/// <summary>
		/// Vumeter values of each inputs since open
		/// </summary>
		Dictionary<InputType, double> VuMeterValues { get; }

		/// <summary>
		/// User extension to the Device. Should be used only after negociation with the Hardware's developpers.
		/// </summary>
		/// <typeparam name="T">The custom plugin</typeparam>
		/// <returns>The custom plugin, null if the negociation didn't occured befaure implementation.</returns>
		T GetInterface<T>();

		#region Error handling
		/// <summary>
		/// Occurs when [device error].
		/// </summary>
		event Action<uint, string> DeviceError;

		/// <summary>
		/// Calls all subscribers to the DeviceError event
		/// </summary>
		/// <param name="code">The Guid error code</param>
		/// <param name="message">The message that can be displayed to the user</param>
		void InvokeDeviceError(uint code = 0, string message = null);
		#endregion

		/// <summary>
		/// Latency in ms that take the hardware to change level. 
		/// The level we want could be different from the level we have from the device once step up or down press.
		/// </summary>
		double LevelLatency { get; }

		/// <summary>
		/// Gets a text describing the device.
		/// </summary>
		/// <param name="longFormat">if set to <c>true</c> the long format is used.</param>
		/// <returns>The device description.</returns>
		string GetText(bool longFormat = true);
	}
}
