/*
 * A frequency and gain pair used as a fitting point, with optional Min and Max bounds. Explicit
 * casts convert it to and from GainPoint.
 */
using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Targets
{
    public class FittingPoint : IPrimitiveProbePoint
    {
        public FittingPoint(int frequency, double gain)
        {
            Frequency = frequency;
            Gain = gain;
        }

        public FittingPoint(Core.Common.GainPoint gainPoint) : this(gainPoint.Frequency, gainPoint.Gain)
        {}

        public int Frequency { get; set; }

        public double Gain { get; set; }

        public double? Min { get; set; }
        public double? Max { get; set; }

        /// <summary>
        /// Converting to GainPoint drops Min and Max.
        /// </summary>
        public static explicit operator Core.Common.GainPoint(FittingPoint p)
        {
            return new Core.Common.GainPoint(p.Frequency, p.Gain);
        }

        public static explicit operator FittingPoint(Core.Common.GainPoint p)
        {
            // A point built from a GainPoint starts with Min and Max unset.
            return new FittingPoint(p);
        }

        public override string ToString()
        {
            // Shows the gain with one decimal, for example "1000:12.5".
            return $"{Frequency}:{Gain:F1}";
        }
    }
}
