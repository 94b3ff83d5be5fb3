using Common.Interfaces.Enums;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Audiometer hardware device interface
	/// </summary>
	public interface IAudHardwareDevice
	{
		/// <summary>
		/// Gets a value indicating whether is patient response pushed.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is patient response pushed; otherwise, <c>false</c>.
		/// </value>
		bool IsPatientResponsePushed { get; }

		/// <summary>
		/// Sets the impedance
		/// </summary>
		/// <param name="outputType">Type of the output.</param>
		/// <param name="impedance">The impedance.</param>
		void SetImpedance(OutputType outputType, int? impedance);

		/// <summary>
		/// Sets the high pass filter
		/// </summary>
		/// <param name="outputType">Type of the output.</param>
		/// <param name="frequency">The frequency.</param>
		/// <returns>True is success, false otherwise.</returns>
		bool SetHighPassFilter(OutputType outputType, int frequency);

		/// <summary>
		/// Gets the high pass filter gain.
		/// </summary>
		/// <param name="outputType">Type of the output.</param>
		/// <param name="frequency">The frequency.</param>
		/// <returns>Filter gain in dB.</returns>
		double GetHighPassFilterGain(OutputType outputType, int frequency);

		/// <summary>
		/// Gets the talk microphone number.
		/// </summary>
		int TalkMicrophoneNumber { get; }
	}
}
