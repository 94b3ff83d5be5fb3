/*
 * Declares a controller for frequency analysis on a numbered core. It exposes its measurements,
 * RMS streams and sample streams, separate gain-control modes for probe and reference, a filter
 * hook and the hardware it runs on. Activate returns a bool, and Start takes an ear side that
 * defaults to Both.
 */
using System;
using System.ComponentModel;

using Common.Interfaces.Enums;
using Common.Interfaces.Hardware;
using FilterType = Common.Interfaces.Core.Common.EqPoint.FilterType;

namespace Common.Interfaces.Core.RemHit
{
    public interface IFftControl : IFftProperties, INotifyPropertyChanged, IDisposable
    {
        int CoreNumber { get; }
        
        IMeasurement[] Measurement { get; }

        IRmsStreamMeasurement[] RmsStreamMeasurement { get; }
        
        ISampleStreamControl SampleStreamControl { get; }

        MicrophoneSystem MicrophoneSystem { get; }

        bool Activate();
        void Deactivate();

        void Start(Earside earside = Earside.Both);
        void Stop();
        bool IsRunning { get; }

        GainControlMode ProbeGainControlMode { get; set; }
        GainControlMode ReferenceGainControlMode { get; set; }

        void AddFilter(FilterType filter, int frequency, double gain, double bandwidthOrQ = 1.0, bool isQ=false);
        IHardware Hardware { get; }
        double Latency { get; }
    }
}
