using Common.Interfaces.Core.Common;
using Newtonsoft.Json;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Adds coupler and sweep calibration points and speaker equalization to the shared REM/HIT
	/// calibration.
	/// </summary>
	public interface IHitCalibration : IRemHitCalibration, IRemHitHardwareOffsets
	{
		GainPoint[] CouplerCalibration { get; set; }
		GainPoint[] ToneSweepCalibration { get; set; }
		GainPoint[] LevelSweepCalibration { get; set; }

		IEqualization SpeakerEqualization { get; set; }

		/// <summary>
		/// True if calibration @ 10kHz and 12.5kHz exists, false otherwise.
		/// </summary>
		[JsonIgnore]
		bool IsValidAbove8k { get; }
	}
}
