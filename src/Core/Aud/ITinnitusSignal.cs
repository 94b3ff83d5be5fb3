using System;
using System.Collections.Generic;
using System.Windows;

using Common.Interfaces.Core.Common;
using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    public interface ITinnitusSignal : ISuspendUpdate, IDisposable
    {
        /// <summary>
        /// Ear or ears the tinnitus signal is played to.
        /// </summary>
        Earside Earside { get; set; }

        double Frequency { get; set; }

        /// <summary>
        /// Returns maximum level that can be set according to AU standards.
        /// </summary>
        double GetMaxLevel(Earside earside); 

        void SetLevel(Earside earside, double level);
        double GetLevel(Earside earside);

        bool IsPresented { get; set; }

        /// <summary>
        /// noise bandwith in octaves and slope (dB/Octave)
        /// </summary>
        struct NoiseShape
        {
            /// <summary>
            /// Bandwidth in octaves.
            /// </summary>
            public double Bandwidth;
            /// <summary>
            /// Slope in dB per octave.
            /// </summary>
            public double Slope;

            public override bool Equals(object o)
            {
                // Equality uses exact floating-point comparison, so values that are close but not
                // identical count as different.
                if (o is NoiseShape shape)
                {
                    if (shape.Bandwidth == this.Bandwidth)
                    {
                        return shape.Slope == this.Slope;
                    }
                }
                return false;
            }
            public override int GetHashCode()
            {
                // XOR hash; for example, swapped equal bandwidth and slope values give the same
                // hash.
                return this.Bandwidth.GetHashCode() ^ this.Slope.GetHashCode();
            }
        }

        /// <summary>
        /// Apply noise character to one or both sides
        /// </summary>
        /// <param name="noiseShape"></param>
        /// <param name="side">Left = 0, Right = 1, Both = 2</param>
        void SetNoise(NoiseShape noiseShape, int side = 2);

        /// <summary>
        /// get noise shape for current side or average noise shape for both sides (side = 2)
        /// </summary>
        NoiseShape GetNoise(int side);
       
        /// <summary>
        /// Converts between a filter order and an attenuation value.
        /// </summary>
        double OrderToAttenuation(int order);
        int AttenuationToOrder(double attenuation);

        double ToneToNoiseRatio { get; set; }

        /// <summary>
        /// Pulse time; the unit is not given here.
        /// </summary>
        int PulseTime { get; set; }

        SignalType NoiseSignalType { get; set; }
        SignalType MaskingSignalType { get; set; }

        /// <summary>
        /// Get amplitude response information in point-to-point mode (left in X and right in Y if BothEars)
        /// </summary>
        IList<Point> Response { get; }
    }
}
