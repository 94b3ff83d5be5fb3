using System.Collections.Generic;
using Common.Interfaces.Enums;

namespace Common.Interfaces.Hardware
{
	#region I/O Power
	/// <summary>
	/// Provides settings regarding I/O device power requirement or usage.
	/// </summary>
	public interface IHardwarePower
	{
		/// <summary>
		/// Gets the list of power supplies supported by the device.
		/// </summary>
		PowerType[] SupportedPower { get; }
		/// <summary>
		/// Gets the power requirements.
		/// </summary>
		IDictionary<PowerType, OutputType[]> RequirePower { get; }
		/// <summary>
		/// Gets the power usage.
		/// </summary>
		IDictionary<PowerType, OutputType[]> UsePower { get; }
		/// <summary>
		/// Gets a value indicating whether the device is connected to the specified power supply.
		/// </summary>
		/// <param name="power">The power supply identification.</param>
		/// <returns><c>True</c> if the specific power supply is available and connected; <c>False</c> if no connection to the supply is detected.</returns>
		bool IsConnected(PowerType power);
		/// <summary>
		/// Gets the voltage level of the specified power supply.
		/// </summary>
		/// <param name="power">The power supply identification.</param>
		/// <returns>The measured voltage of the supply.</returns>
		double? GetVoltage(PowerType power);
	}
	#endregion
}
