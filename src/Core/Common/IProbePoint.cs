using System.Windows;

namespace Common.Interfaces.Core.Common
{
    /// <summary>
    /// Adds reference and probe aliases and derived gains to a primitive probe point.
    /// </summary>
    public interface IProbePoint : IPrimitiveProbePoint
    {
        /// <summary>
        /// Shortcut to Input.
        /// </summary>
        double Reference { get;set; }

        /// <summary>
        /// Shortcut to Output.
        /// </summary>
        double Probe { get;set; }

        /// <summary>
        /// Calculated value: Output-Input.
        /// </summary>
        double Gain { get; }

        /// <summary>
        /// Calculated value: Input-Output.
        /// </summary>
        double RGain { get; }

    }
}
