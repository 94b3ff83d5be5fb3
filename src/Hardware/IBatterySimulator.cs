using Common.Interfaces.Core.Hit;
using System;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Battery Simulator interface
	/// </summary>
	public interface IBatterySimulator : IDisposable
	{
		/// <summary>
		/// Detects the battery pill type connected
		/// </summary>
		/// <returns>BatteryPillType if success, BatteryPillType.Undefined otherwise.</returns>
		BatteryPillType Detect();

		/// <summary>
		/// Sets the voltage of the current source.
		/// </summary>
		/// <param name="voltage">The voltage.</param>
		/// <returns>True if success false otherwise.</returns>
		bool SetVoltage(double voltage);

		/// <summary>
		/// Gets the current.
		/// </summary>
		/// <returns>Current in milli-amps</returns>
		double GetCurrent();

		/// <summary>
		/// Sets the impedance.
		/// </summary>
		/// <param name="impedance">Impedance in ohms</param>
		/// <returns>True if success false otherwise</returns>
		bool SetImpedance(double impedance);
	}
}
