using System;

namespace Common.Interfaces.Hardware
{
	/// <summary>
	/// Represents an interface for the firmware update plugins
	/// </summary>
	public interface IFirmwareUpdate
	{
		/// <summary>
		/// The version the device is currently using
		/// </summary>
		string VersionFrom { get; }
		/// <summary>
		/// The version the device will be updated to
		/// </summary>
		string VersionTo { get; }

		/// <summary>
		/// Executes the update
		/// </summary>
		/// <returns><c>true</c> if no real errors occured <c>false</c> if IsSuccess == false or operation fails</returns>
		bool Update();

		/// <summary>
		/// Reports the update progress:
		/// 		ProgressState.Undefined  = IsFinished, IsSuccess ,
		/// 		ProgressState.Counter = IsSuccess, CurrentBytes, TotalBytes
		/// 		ProgressState.Percent = IsSuccess, Percentage, null
		/// 		ProgressState.ShowMessage = IsSuccess, Message, null
		/// </summary>
		event Action<ProgressState, int, string> Progress;
	}
}
