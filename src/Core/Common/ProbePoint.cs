/*
 * A value type pairing a frequency with an input (reference) level and an output (probe) level.
 * Gain is output minus input, and RGain is the reverse. GetValue picks one of the four values by
 * the nested Type enum, and CopyTo writes all three fields into another point through a reference.
 * Only Frequency, Input and Output reach JSON, with the two levels passed through
 * NumberPrecisionConverter at precision 2; the aliases and derived values are ignored.
 */
using Newtonsoft.Json;
using Common.Interfaces.JsonConverters;

namespace Common.Interfaces.Core.Common
{
    public struct ProbePoint : IProbePoint
    {
        #region Private Data
        private int m_frequency;
        private double m_input;
        private double m_output;
        #endregion

        #region Construction
        /// <summary>
        /// Levels default to 0, so new ProbePoint(500) has zero gain.
        /// </summary>
        public ProbePoint(int frequency, double input = 0, double output = 0)
        {
            m_frequency = frequency;
            m_input = input;
            m_output = output;
        }

        public ProbePoint(ref ProbePoint p)
        {
            m_frequency = p.Frequency;
            m_input = p.Input;
            m_output = p.Output;
        }

        public ProbePoint(int frequency, ref ProbePoint p)
        {
            m_frequency = frequency;
            m_input = p.Input;
            m_output = p.Output;
        }

        /// <summary>
        /// The source gain becomes Output with Input 0, so Gain here equals the source gain and
        /// RGain is its negative.
        /// </summary>
        public ProbePoint(ref GainPoint p)
        {
            m_frequency = p.Frequency;
            m_input = 0;
            m_output = p.Gain;
        }

        public ProbePoint(int frequency, ref GainPoint p)
        {
            m_frequency = frequency;
            m_input = 0;
            m_output = p.Gain;
        }

        #endregion

        #region Predefined Types
        public enum Type
        {
            Output,
            Input,
            Gain,
            RGain,
        }
        #endregion

        #region Public Properties
        [JsonConverter(typeof(NumberPrecisionConverter), 2 /*dB*/)]
        public double Input 
        { 
            get => m_input; 
            set => m_input = value; 
        }

        [JsonConverter(typeof(NumberPrecisionConverter), 2 /*dB*/)]
        public double Output 
        { 
            get => m_output; 
            set => m_output = value; 
        }

        public int Frequency 
        { 
            get => m_frequency; 
            set => m_frequency = value; 
        }

        [JsonIgnore]
        public double Reference
        {
            get => Input;
            set => Input = value;
        }

        [JsonIgnore]
        public double Probe
        {
            get => Output;
            set => Output = value;
        }

        [JsonIgnore]
        public double Gain => Output - Input;

        [JsonIgnore]
        public double RGain => Input - Output;

        /// <summary>
        /// Frequency 0 marks an empty point, so a default ProbePoint is empty.
        /// </summary>
        [JsonIgnore]
        public bool IsEmpty => Frequency == 0;
        #endregion

        #region Public Methods
        public double GetValue(Type type)
        {
            switch (type)
            {
                case Type.Output:
                    return Output;
                case Type.Input:
                    return Input;
                case Type.Gain:
                    return (Output - Input);
                case Type.RGain:
                    return (Input - Output);
            }
            // Reached only for a Type value outside the four named members; it falls back to
            // Output.
            return Output;
        }

        /// <summary>
        /// Returns the same ref it was given, so the caller can keep working on the target in
        /// place.
        /// </summary>
        public ref ProbePoint CopyTo(ref ProbePoint p)
        {
            p.Frequency = Frequency;
            p.Input = Input;
            p.Output = Output;
            return ref p;
        }

        public override string ToString()
        {
            // Example: frequency 1000, input 60 and output 72.36 give "1000:60.0:72.4", with
            // decimals formatted by the current culture.
            return $"{Frequency}:{Input:F1}:{Output:F1}";
        }

        #endregion
    }

}
