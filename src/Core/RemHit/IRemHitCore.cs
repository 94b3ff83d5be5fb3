/*
 * Declares the central measurement core, identified by a core number and a probe number. It covers
 * activation, ear-side selection, averaging and RMS settings, level regulation, the test signal,
 * and calibration offsets and responses. Data leaves through events: per-ear probe-point arrays
 * for processed, peak, immediate, stable and result data, plus RMS values and sample-stream data.
 * Start comes in two overloads, one of which returns a bool and an out Exception, while Stop and
 * GetResult work per ear side.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;

using Common.Interfaces.Core.Common;
using Common.Interfaces.Enums;
using Common.Interfaces.Hardware;
using Common.Interfaces.Playlists;

namespace Common.Interfaces.Core.RemHit
{
    /// <summary>
    /// Raised with one reference RMS value for an ear side.
    /// </summary>
    public delegate void NewReferenceRmsDelegate(Earside earside, double rms);
    /// <summary>
    /// Carries the reference RMS and then the probe RMS for the same ear side.
    /// </summary>
    public delegate void NewRmsDelegate(Earside earside, double referenceRms, double probeRms);
    public delegate void NewDataPointsDelegate(Earside earside, ProbePoint[] points);

    public interface IRemHitCore : INotifyPropertyChanged
    {
        IHardware Hardware { get; set; }
        int CoreNumber { get; }
        int ProbeNumber { get; }

        void Activate();
        void Deactivate();
        bool IsActive { get; }

        Earside ActiveEarside { get; set; }
        Earside ReferenceEarside { get; }
        int? OctaveBands { get; set; }
        int? MaxFrequency { get; set; }
        AveragingMode? AveragingMode { get; set; }
        double? AveragingTimeFactor { get; set; }
        double? AveragingTime { get; set; }
        double? ImmediateAveragingTime { get; set; }
        double? RmsAveragingTime { get; set; }
        WeightingType? RmsWeightingType { get; set; }
        int SamplesPerSecond { get; set; }
        double? MeasurementTime { get; set; }
        ILevelRegulator LevelRegulator { get; }
        double Level { get; set; }
        ITestSignal TestSignal { get; }
        VocalEffortType? VocalEffort { get; set; }
        bool? BypassSignalCalibration { get; set; }
        IOpenFitControl OpenFitControl { get; }
        IMeasurement[] Measurement { get; }
        IRmsMeasurement[] RmsMeasurement { get; }

        /// <summary>
        /// Both optional flags, strict and isCalibrated, default to false.
        /// </summary>
        bool IsReady(Earside earside, bool strict = false, bool isCalibrated = false);

        bool CanStart { get; }
        /// <summary>
        /// autoStop defaults to true here, but it has no default in the overload that reports an
        /// exception.
        /// </summary>
        void Start(bool autoStop = true, Earside earside = Earside.Both);
        bool Start(out Exception exception, bool autoStop, Earside earside = Earside.Both);
        void Stop(Earside earside = Earside.Both);
        bool IsRunning { get; }
        DateTime LastStopTime { get; }
        bool IsResultReady { get; }
        IResult GetResult(Earside earside);
        double? Tolerance { get; set; }
        int GetTotalSampleCount(Earside earside);
        void Reset(bool fullReset = false);
        double TestProgress { get; }
        bool? IsLevelRegulatorDisabled { get; set; }

        /// <summary>
        /// Probe and reference calibration offsets each have their own getter and setter, keyed by
        /// ear side.
        /// </summary>
        double GetProbeCalOffset(Earside earside);
        void SetProbeCalOffset(Earside earside, double offset);

        double GetReferenceCalOffset(Earside earside);
        void SetReferenceCalOffset(Earside earside, double offset);

        IProbeResponseCalibration GetProbeResponseCalibration(Earside earside);
        void SetProbeResponseCalibration(Earside earside, IProbeResponseCalibration calibration);

        GainPoint[] GetRecd(Earside earside);
        void SetRecd(Earside earside, GainPoint[] recdPoints);
        double[] ReferenceRms { get; }
        double ReferenceLevel { get; }

        event NewDataPointsDelegate OnProcessData;
        event NewDataPointsDelegate OnPeakData;
        event NewDataPointsDelegate OnImmediateData;
        event NewDataPointsDelegate OnStableData;
        event NewDataPointsDelegate OnResultData;
        event NewReferenceRmsDelegate OnReferenceRms;
        event NewRmsDelegate OnRms;
        event SampleStreamDataDelegate OnSampleStreamData;

        /// <summary>
        /// Nullable flags named after the RMS, immediate and stable data streams.
        /// </summary>
        bool? ProcessRms { get; set; }
        bool? ProcessImmediateData { get; set; }
        bool? ProcessStableData { get; set; }

        /// <summary>
        /// Nullable counterparts of the gain-control modes on IFftControl.
        /// </summary>
        GainControlMode? ProbeGainControlMode { get; set; }
        GainControlMode? ReferenceGainControlMode { get; set; }

        IPlaylistManager PlaylistManager { get; }
        void SetProbeLevelLimits(Earside earside, ProbePoint[] points);
        bool IsProbeLevelLimitExceeded { get; }
        bool? UseInlineSpeakerCalibration { get; set; }
        void ResetState();
        Dispatcher Dispatcher { get; set; }
        double InputLatency { get; }
        double TotalLatency { get; }
        IFftControl FftControl { get; }
        bool UseProbeLEDs { get; set; }
        IRemHitCalibration ProbeCalibration { get; }
        IProbeResponseCalibrator ProbeResponseCalibrator { get; }

        /// <summary>
        /// Shape of the result returned by GetResult: points plus reference and signal levels.
        /// </summary>
        public interface IResult
        {
            ProbePoint[] Points { get; }
            double ReferenceLevel { get; }
            double SignalLevel { get; }
        }
    }
}
