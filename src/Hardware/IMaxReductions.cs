using Common.Interfaces.Enums;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Reports reductions in dB per output and frequency.
	/// </summary>
	public interface IMaxReductions
	{
		/// <summary>
		/// Retrieves the value of the maximum reduction that might have occured for that output.
		/// </summary>
		/// <param name="outputType">Output type</param>
		/// <param name="frequency">Frequency</param>
		/// <returns>Reduction in dB.</returns>
		double GetMaxReduction(OutputType outputType, int frequency);
	}
}
