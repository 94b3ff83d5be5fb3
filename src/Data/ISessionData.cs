using System;
using System.ComponentModel;
using Common.Interfaces.Enums;
using Seldavex.MvvmTools.Collections.Interfaces;

namespace Common.Interfaces.Data
{
	/// <summary>
	/// Represents an interface for the session data.
	/// </summary>
	public interface ISessionData : IObservableEnumerable<IDataSet>, IObservableData, ICloneable
	{
		/// <summary>
		/// The module ID of the object
		/// </summary>
		ModuleId ModuleId { get; }

		/// <summary>
		/// The earside of the session
		/// </summary>
		Earside Earside { get; }

		/// <summary>
		/// The software version of the object
		/// </summary>
		Version Version { get; set; }

		/// <summary>
		/// Gets the description of the session
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Gets or sets the Creation Date
		/// </summary>
		DateTime CreationDate { get; set; }

		/// <summary>
		/// Gets or sets the device name
		/// </summary>
		string DeviceName { get; set; }

		/// <summary>
		/// Gets or sets the device serial
		/// </summary>
		string DeviceSerial { get; set; }

		/// <summary>
		/// Gets the calibration date
		/// </summary>
		DateTime? CalibrationDate { get; }

		/// <summary>
		/// The client information
		/// </summary>
		IClient Client { get; set; }

		/// <summary>
		/// The group the session belongs to
		/// </summary>
		DateTime? Group { get; set; }
	}
}
