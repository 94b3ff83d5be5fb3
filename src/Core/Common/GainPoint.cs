/*
 * Mutable value type pairing an integer frequency with a gain, implementing IPrimitiveProbePoint.
 * Constructors copy from another GainPoint or a ProbePoint, optionally replacing the frequency.
 * Level is an alias of Gain that JSON skips, and Gain is written through NumberPrecisionConverter
 * with argument 2.
 */
using System;
using Common.Interfaces.JsonConverters;
using Newtonsoft.Json;

namespace Common.Interfaces.Core.Common
{
    public struct GainPoint : IPrimitiveProbePoint
    {
        int m_frequency;
        double m_gain;

        public GainPoint(int frequency, double gain = 0)
        {
            m_frequency = frequency;
            m_gain = gain;
        }
        public GainPoint(ref GainPoint p)
        {
            m_frequency = p.Frequency;
            m_gain = p.Gain;
        }
        public GainPoint(int frequency, ref GainPoint p)
        {
            m_frequency = frequency;
            m_gain = p.Gain;
        }
        public GainPoint(ref ProbePoint p)
        {
            m_frequency = p.Frequency;
            m_gain = p.Gain;
        }
        public GainPoint(int frequency, ref ProbePoint p)
        {
            m_frequency = frequency;
            m_gain = p.Gain;
        }

        public int Frequency
        {
            get { return m_frequency; }
            set { m_frequency = value; }
        }

        [JsonConverter(typeof(NumberPrecisionConverter), 2)]
        public double Gain
        {
            get { return m_gain; }
            set { m_gain = value; }
        }

        [JsonIgnore]
        public double Level
        {
            get { return Gain; }
            set { Gain = value; }
        }

        /// <summary>
        /// A zero frequency marks the point as empty whatever its gain.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty => Frequency == 0;

        /// <summary>
        /// Writes into the caller's struct and returns a reference to that same struct, so the
        /// target can be used again without copying.
        /// </summary>
        public ref GainPoint CopyTo(ref GainPoint p)
        {
            p.Frequency = Frequency;
            p.Gain = Gain;
            return ref p;
        }

        /// <summary>
        /// Example: frequency 1000 with gain -3.14 prints "1000:-3.1". The sign is chosen before
        /// rounding, so a gain of -0.04 prints "1000:-0.0".
        /// </summary>
        public override string ToString() => $"{Frequency}:{(Gain < 0 ? "-" : string.Empty)}{Math.Abs(Gain):F1}";
    }
}
