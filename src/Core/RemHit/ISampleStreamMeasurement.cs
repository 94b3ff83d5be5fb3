/*
 * Declares the event that delivers arrays of sample stream points for an ear side.
 */
using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.RemHit
{
    public delegate void SampleStreamDataDelegate(Earside earside, SampleStreamPoint[] points);
    public interface ISampleStreamMeasurement
    {
        event SampleStreamDataDelegate NewSampleDataAvailable;
    }
}
