/*
 * Gives two divisors per simulation mode; each falls from Mild to Aggressive, and the Hls value is
 * larger than the Mha value for every mode.
 */
using System;

namespace Common.Interfaces.Enums
{
    /// <summary>
    /// Extension methods for <see cref="SimulationMode"/> enum.
    /// </summary>
    public static class SimulationModeExtensions
    {
        /// <summary>
        /// Undefined is treated as Normal (1.3); any unlisted value throws
        /// ArgumentOutOfRangeException. Aggressive is the only divisor below 1.
        /// </summary>
        public static double MhaDivisor(this SimulationMode value)
        {
            switch (value)
            {
                case SimulationMode.Mild:
                    return 1.7;
                case SimulationMode.Moderate:
                    return 1.55;
                case SimulationMode.Undefined:
                case SimulationMode.Normal:
                    return 1.3;
                case SimulationMode.Pronounced:
                    return 1.1;
                case SimulationMode.Aggressive:
                    return 0.95;
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }

        /// <summary>
        /// Each mode returns the MhaDivisor of the next milder mode: Moderate here is 1.7, Mild's
        /// value there, and Aggressive is 1.1, Pronounced's value there.
        /// </summary>
        public static double HlsDivisor(this SimulationMode value)
        {
            switch (value)
            {
                case SimulationMode.Mild:
                    return 1.85;
                case SimulationMode.Moderate:
                    return 1.7;
                case SimulationMode.Undefined:
                case SimulationMode.Normal:
                    return 1.55;
                case SimulationMode.Pronounced:
                    return 1.3;
                case SimulationMode.Aggressive:
                    return 1.1;
                default:
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}
