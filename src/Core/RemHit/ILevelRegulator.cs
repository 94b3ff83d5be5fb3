/*
 * Declares a level regulator with mode, target level and tolerance. Its status is exposed at three
 * levels, an overall RegulationState, a finer RegulationProcessState and a RegulationErrorState,
 * all observable through property change notification. RMS values are published through NewRms.
 */
using System;
using System.ComponentModel;

namespace Common.Interfaces.Core.RemHit
{
    public interface ILevelRegulator : INotifyPropertyChanged
    {
        LevelRegulatorMode Mode { get; set; }
        double TargetLevel { get; set; }
        double Tolerance { get; set; }
        bool AutoStop { get; set; }
        double SignalLevel { get; set; }
        RegulationState State { get; }
        string StateText { get; }
        RegulationProcessState ProcessState { get; set; }
        RegulationErrorState ErrorState { get; set; }
        string ErrorText { get; }
        /// <summary>
        /// The number of cycles to skip defaults to 1 when omitted.
        /// </summary>
        void SkipCycle(int cycles = 1);
        void Reset();
        bool IsLevelReached { get; }
        bool IsWithinTolerance { get; }

        double? NoiseFloor { get; }
        double? ProbeLimit { get; set; }

        bool UseProbeReference { get; set; }
        double? AveragingTime { get; set; }
        event Action<double> NewRms;
        bool DetectReferenceMicrophone { get; set; }
    }
}
