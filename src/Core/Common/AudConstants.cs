/*
 * Holds shared audiometric constants: a speech correction value, a power-of-two octave test, and
 * frequency lists read from the AudioFrequencies enum and split by range.
 */
using System;
using System.Linq;
using Common.Interfaces.Hardware;
using Seldavex.MvvmTools.Converters;

namespace Common.Interfaces.Core.Common
{
    public static class AudConstants
    {
        public static double SpeechCorrection => 12.5;

        public static bool IsPrimaryFrequency(int frequency)
        {
            // Integer division by 125, then a single-bit test: 1000 gives 8 and 8 & 7 is 0, so
            // true; 750 gives 6 and 6 & 5 is 4, so false; any input below 125 becomes 0 and
            // returns true.
            frequency /= 125;
            return (frequency & (frequency - 1)) == 0;
        }

        public static int[] Frequencies { get; } = Enum
            .GetValues(typeof (Enums.AudioFrequencies))
            .Cast<int>()
            .Where(f => f <= 8000)
            .ToArray();

        public static int[] AllFrequencies { get; } = Enum
            .GetValues(typeof (Enums.AudioFrequencies))
            .Cast<int>()
            .ToArray();

        /// <summary>
        /// The ranges overlap, so every value in MidFrequencies is also in HighFrequencies.
        /// </summary>
        public static int[] MidFrequencies { get; } = Enum
            .GetValues(typeof(Enums.AudioFrequencies))
            .Cast<int>()
            .Where(f => f > 8000 && f <= 12500)
            .ToArray();

        public static int[] HighFrequencies { get; } = Enum
            .GetValues(typeof(Enums.AudioFrequencies))
            .Cast<int>()
            .Where(f => f > 8000)
            .ToArray();
    }
}
