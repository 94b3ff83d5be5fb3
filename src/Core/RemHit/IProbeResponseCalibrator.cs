/*
 * Declares a calibrator that runs per ear side and holds left and right calibrations and probe
 * points. TubeCalibratorState tracks the outcome of a run. Frequency range, octave bands, target
 * level and tolerance are settable parameters.
 */
using System;
using System.ComponentModel;
using Common.Interfaces.Core.Common;
using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.RemHit
{
    public enum TubeCalibratorState
    {
        Undefined,
        Calibrating,
        Success,
        Failure,
        Cancelled
    }

    public interface IProbeResponseCalibrator : INotifyPropertyChanged
    {
        void Activate();
        void Deactivate();
        bool IsActive { get; }

        void Start(Earside earside = Earside.Both);
        /// <summary>
        /// Unlike the void overload, this one returns a bool and hands an Exception back through
        /// its out parameter.
        /// </summary>
        bool Start(out Exception exception, Earside earside = Earside.Both);
        void Stop();
        Earside Earside { get; }
        TubeCalibratorState State { get; }
        Earside InvalidCalibration { get; }
        IProbeResponseCalibration LeftCalibration { get; }
        IProbeResponseCalibration RightCalibration { get; } 
        GainPoint[] LeftProbePoints { get; }
        GainPoint[] RightProbePoints { get; }

        void Clear(Earside earside);

        int OctaveBands { get; set; }
        int MinFrequency { get; set; }
        int MaxFrequency { get; set; }
        double TargetLevel { get; set; }
        double Tolerance { get; set; }
    }
}
