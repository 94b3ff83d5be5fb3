/*
 * Settable sample length and sample delay for sample streams.
 */
namespace Common.Interfaces.Core.RemHit
{
    public interface ISampleStreamProperties
    {
        double SampleLength { get; set; }
        double SampleDelay { get; set; }
    }
}
