/*
 * Plain settable container for compressor parameters, with no validation of any value.
 */
namespace Common.Interfaces.Core.Common
{
    public class CompressorData
    {
        public int AttackTime { get; set; }
        public int ReleaseTime { get; set; }
        public double Ratio { get; set; }
        public double Threshold { get; set; }
        public double Gain { get; set; }
    }
}
