/*
 * Declares shared FFT settings: frequency range, octave divider, empty-bin filling, transforms per
 * second, channel, a read-only latency and a settable WPF Dispatcher.
 */
using System.Windows.Threading;

namespace Common.Interfaces.Core.RemHit
{
    public interface IFftProperties
    {
        int MinFrequency { get; set; }
        int MaxFrequency { get; set; }
        int OctaveDivider { get; set; }
        bool FillEmptyBins { get; set; }
        int TransformsPerSecond { get; set; }
        double Latency { get; }
        int Channel { get; set; }
        Dispatcher Dispatcher { get; set; }
    }
}
