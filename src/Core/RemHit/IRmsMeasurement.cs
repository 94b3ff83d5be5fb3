/*
 * Declares an RMS measurement with averaging, weighting and optional frequency-band settings.
 * Reference and tube RMS values arrive through separate events, or both together through
 * NewRmsValuesAvailable, and RefRms and ProbeRms can be read.
 */
using Common.Interfaces.Enums;
using System;

namespace Common.Interfaces.Core.RemHit
{
    public interface IRmsMeasurement
    {
        double SamplingInterval { get; set; }
        double? AveragingTimeFactor { get; set; }
        double AverageTime { get; set; }
        double AverageCount { get; set; }
        WeightingType WeightingType { get; set; }
        double? Frequency { get; set; }
        double? FrequencyBandwidth { get; set; }
        double? MinFrequency { get; set; }
        double? MaxFrequency { get; set; }

        double RefRms { get; }
        double ProbeRms { get; }

        event Action<Earside, double> NewRefRmsValueAvailable;
        event Action<Earside, double> NewTubeRmsValueAvailable;
        event Action<Earside, double, double> NewRmsValuesAvailable;
    }
}
