/*
 * Declares the event that delivers arrays of stream RMS points for an ear side.
 */
using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.RemHit
{
    public delegate void RmsStreamDataDelegate(Earside earside, StreamRmsPoint[] points);

    public interface IRmsStreamMeasurement
    {
        event RmsStreamDataDelegate NewRmsDataAvailable;
    }
}
