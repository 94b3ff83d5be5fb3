/*
 * Describes one equalizer band: filter type, center frequency, gain level, and a width given
 * either as Q or as bandwidth in octaves. The Q and Bandwidth setters keep the two exclusive: a
 * non-null value for one clears the other. MakeQ and MakeBandwidth convert between them with CalcQ
 * and CalcBandwidth. Change notification comes from PropertyChangeHelper through SetProperty and
 * OnPropertyChanged. JSON writes Q or Bandwidth only when non-null, and after reading, a point
 * with neither gets Q = 1.0.
 */
using System;
using System.Runtime.Serialization;
using Seldavex.MvvmTools.Helpers.Implementations;
using Seldavex.MvvmTools.Helpers.Interfaces;
using Newtonsoft.Json;
using Common.Interfaces.JsonConverters;

namespace Common.Interfaces.Core.Common
{
    public class EqPoint : PropertyChangeHelper, ICloneable
    {
        #region Private Data
        private FilterType m_filter;
        private int m_frequency;
        private double m_level;
        private double? m_q;
        private double? m_bandwidth;
        #endregion

        #region Construction
        public EqPoint()
        {
            // A default point is a peak filter with frequency 0, level 0 and neither Q nor
            // Bandwidth set.
            m_filter = FilterType.Peak;
        }

        public EqPoint(EqPoint point)
        {
            m_filter = point.Filter;
            m_frequency = point.Frequency;
            m_level = point.Level;
            m_q = point.Q;
            // Q is copied into the field but Bandwidth goes through its setter; a valid source
            // holds at most one of them, so the copy matches the source either way.
            Bandwidth = point.Bandwidth;
        }

        public EqPoint(FilterType filter, int frequency, double level, double coeffQorBandwidth = 1.0, bool isCoeffQ = true)
        {
            m_filter = filter;
            m_frequency = frequency;
            m_level = level;
            // Exactly one of Q or bandwidth is set, chosen by isCoeffQ; writing the fields
            // directly raises no change events.
            if(isCoeffQ)
                m_q = coeffQorBandwidth;
            else
                m_bandwidth = coeffQorBandwidth;
        }

        // compatibility only
        public EqPoint(int frequency, double level, double coeffQorBandwidth = 1.0, bool isCoeffQ = true) 
            : this(FilterType.Peak, frequency, level, coeffQorBandwidth, isCoeffQ)
        {
        }
        #endregion

        #region Predefined Types

        /// <summary>
        /// Order matters: IsHighOrder treats LowPassButterworth and every later member as high
        /// order, so members appended after it count as high order too.
        /// </summary>
        public enum FilterType
        {
            Peak,
            LowPass,
            HighPass,
            LowShelf,
            HighShelf,
            Notch,
            Bandpass,
            Bandpass0,
            AllPass,
            LowPassButterworth,
            HighPassButterworth,
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Type of filter
        /// </summary>
        public FilterType Filter
        {
            get { return m_filter; }
            set
            {
                SetProperty(value, ref m_filter);
            }
        }
        /// <summary>
        /// Center frequency
        /// </summary>
        public int Frequency
        {
            get { return m_frequency; }
            set
            {
                SetProperty(value, ref m_frequency);
            }
        }
        /// <summary>
        /// Gain
        /// </summary>
        [JsonConverter(typeof(NumberPrecisionConverter), 4)]
        public double Level
        {
            get { return m_level; }
            set
            {
                SetProperty(value, ref m_level);
            }
        }
        /// <summary>
        /// Quality factor
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(NumberPrecisionConverter), 6)]
        public double? Q
        {
            get
            {
                return m_q;
            }
            set
            {
                // Nullable comparison, so assigning the current value, including null over null,
                // does nothing and raises no event.
                if(value != m_q)
                {
                    m_q = value;
                    // A non-null Q clears Bandwidth through its setter, which raises the Bandwidth
                    // notification before the Q one; clearing Q with null leaves Bandwidth
                    // untouched.
                    if(value != null)
                        Bandwidth = null;
                    OnPropertyChanged(nameof(Q));
                }
            }
        }
        /// <summary>
        /// Bandwidth (octaves)
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(NumberPrecisionConverter), 6)]
        public double? Bandwidth
        {
            get
            {
                return m_bandwidth;
            }
            set
            {
                if(value != Bandwidth)
                {
                    m_bandwidth = value;
                    // Mirrors the Q setter; assigning null to both leaves the point with no width
                    // until OnDeserialized or a later set.
                    if(value != null)
                        Q = null;
                    OnPropertyChanged(nameof(Bandwidth));
                }
            }
        }
        /// <summary>
        /// Tells if band is specified with Q
        /// </summary>
        [JsonIgnore]
        [CloneIgnore]
        public bool IsQ => Q != null;
        /// <summary>
        /// Tells if band is specified with bandwidth
        /// </summary>
        [JsonIgnore]
        [CloneIgnore]
        public bool IsBandwidth => m_bandwidth != null;
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts bandwidth to Q.
        /// </summary>
        public void MakeQ()
        {
            // Does nothing when Q is already set or when both are null. Example: Bandwidth 1 gives
            // Q = √2 / (2 − 1) ≈ 1.414, and setting Q then clears Bandwidth.
            if(!IsQ && Bandwidth != null)
                Q = CalcQ((double)Bandwidth);
        }
        /// <summary>
        /// Converts Q to bandwidth.
        /// </summary>
        public void MakeBandwidth()
        {
            // Example: Q = 1 gives about 1.388 octaves, and setting Bandwidth then clears Q.
            if(!IsBandwidth && Q != null)
                Bandwidth = CalcBandwidth((double)Q);
        }

        public static double CalcQ(double bandwidth)
        {
            // Uses Q = √(2^N) / (2^N − 1) for N octaves. Example: N = 2 gives 2 / 3 ≈ 0.667; N = 0
            // makes the denominator 0, giving infinity.
            double twoBw = Math.Pow(2.0, bandwidth);
            return Math.Sqrt(twoBw) / (twoBw - 1.0);
        }

        public static double CalcBandwidth(double q)
        {
            // Inverse of CalcQ, using asinh written with Log and Sqrt. Example: Q = 1 gives ln(0.5
            // + 1.118) ≈ 0.481, times 2 / ln 2 ≈ 2.885, so about 1.388 octaves.
            double inverseTwoQ = 1 / (2 * q);
            return 2 / Math.Log(2) * Math.Log(inverseTwoQ + Math.Sqrt(inverseTwoQ * inverseTwoQ + 1));
        }
        #endregion

        #region ICloneable

        public object Clone()
        {
            var result = new EqPoint
            {
                Frequency = Frequency,
                Level = Level,
                Filter = Filter,
            };
            // property Q has side effects, so we handle this explicitly
            result.Q = Q;
            // Must run after Q. If the source has a bandwidth, Q is null and this sets Bandwidth;
            // if the source has Q, this assigns null over null and Q survives.
            result.Bandwidth = Bandwidth;
            return result;
        }

        #endregion

        #region Serialization

        // this is just a placeholder, never send/receive this property
        [JsonProperty]
        [CloneIgnore]
        private double? QorBandwidth
        {
            // Reads Bandwidth; an incoming value goes through the Bandwidth setter, so a non-null
            // value also clears Q.
            get => Bandwidth;
            set
            {
                Bandwidth = value;
            }
        }

        /// <summary>
        /// Follows Json.NET's ShouldSerialize naming convention, so returning false keeps
        /// QorBandwidth out of written JSON.
        /// </summary>
        public bool ShouldSerializeQorBandwidth() => false;

        /// <summary>
        /// Handle member update on deserialization.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            // OnDeserialized runs after all members are read, so this check sees the final Q and
            // Bandwidth.
            if(Q == null && Bandwidth == null)
            {
                // files saved in old DLL versions which save only Q now can take over
                Q = 1.0;
            }
        }
        #endregion
    }
}
