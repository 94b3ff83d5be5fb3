using System;
using System.Collections.Generic;
using Common.Interfaces.Enums;
using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Hardware
{
	#region InputMonitor
	/// <summary>
	/// Interface for the input monitor thread
	/// </summary>
	public interface IHardwarePowerMonitor
	{
		/// <summary>
		/// Whether power monitoring is available at all, which is separate from IsActive.
		/// </summary>
		bool IsSupported { get; }
		/// <summary>
		/// Gets or sets a value indicating whether this instance is active.
		/// </summary>
		/// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
		bool IsActive { get; set; }

		/// <summary>
		/// Maps each power type to the outputs that require it or use it.
		/// </summary>
		IDictionary<PowerType, OutputType[]> RequirePower { get; }
		IDictionary<PowerType, OutputType[]> UsePower { get; }
		bool IsPowerConnected(PowerType powerType);
		bool IsOutputPowered(OutputType outputType);

		/// <summary>
		/// Called whenever the power change
		/// </summary>
		event Action<IList<OutputType>> PowerChanged;
	}
	#endregion
}
