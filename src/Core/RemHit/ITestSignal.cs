/*
 * Declares the test signal source: hardware, output and signal type, a level with MinLevel and
 * MaxLevel exposed, frequency, sub-signals, a playlist per signal type, CD and wave players,
 * equalization and speaker calibration. Playback is switched through IsPlaying, and
 * FileHasEndedEvent is raised when a file ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Seldavex.MvvmTools.Collections.Interfaces;
using Common.Interfaces.Hardware;
using Common.Interfaces.Core.Common;
using Common.Interfaces.Enums;
using Common.Interfaces.Playlists;

namespace Common.Interfaces.Core.RemHit
{
    public interface ITestSignal : INotifyPropertyChanged, ISuspendUpdate
    {
        IHardware Hardware { get; set; }
        OutputType OutputType { get; set; }
        SignalType SignalType { get; set; }
        double Level { get; set; }
        double MaxLevel { get; }
        double MinLevel { get; }
        int Frequency { get; set; }
        IObservableCollection<string> SubSignals { get; }
        int SubSignalIndex { get; set; }
        IPlaylist Playlist { get; set; }
        IMediaPlayer CdPlayer { get; }
        IMediaPlayer WavePlayer { get; }
        IDictionary<SignalType, IPlaylist> Playlists { get; }
        event Action FileHasEndedEvent;
        bool IsPlaying { get; set; }
        void Reset();
        bool CanCalibrate { get; }
        bool IsCalibrating { get; set; }
        void Activate();
        void Deactivate();
        bool IsActive { get; }
        double InputGain { get; set; }
        /// <summary>
        /// The gain is passed as negativeGain and applies to both sides unless an ear side is
        /// given.
        /// </summary>
        void SetOutputGain(double negativeGain, Earside earside = Earside.Both);
        double Latency { get; }
        void SetEqualizer(IEqualization eq);
        bool SetSpeakerCalibration(ISpeakerCalibration calibration);
        
        /// <summary>
        /// Uses the same defaults as IOutputControl.Beep: two beeps, a period of 125, and a gain of
        /// -12.
        /// </summary>
        void Beep(int frequency, int number = 2, int period = 125, double gain = -12);
        IInlineSpeakerCalibrator InlineSpeakerCalibrator { get; }
    }
}
