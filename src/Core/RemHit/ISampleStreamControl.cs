/*
 * Sample stream settings plus the array of sample stream measurements.
 */
namespace Common.Interfaces.Core.RemHit
{
    public interface ISampleStreamControl : ISampleStreamProperties
    {
        ISampleStreamMeasurement[] SampleStreamMeasurement { get; }
    }
}
