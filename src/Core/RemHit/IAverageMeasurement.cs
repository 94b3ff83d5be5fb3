/*
 * Declares an averaging measurement: sampling interval and averaging-time settings, a Process step
 * from one probe-point array to another, Reset, a Count, and a way to raise NewDataAvailable for
 * one ear side.
 */
using Common.Interfaces.Enums;
using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Core.RemHit
{
    public interface IAverageMeasurement : IMeasurement
    {
        double SamplingInterval { get; set; }
        double? AveragingTimeFactor { get; set; }
        double AverageTime { get; set; }
        void Reset();
        int Count { get; }
        ProbePoint[] Process(ProbePoint[] points);
        ProbePoint[] Points { get; }
        void InvokeNewDataAvailable(Earside earside);
    }
}
