/*
 * Declares audio output control: output and signal type selection, level, playback, per-ear gain
 * and equalization, a compressor and beeps. It supports suspended updates and disposal, and it
 * exposes the signal FFT measurement plus playback and level latencies.
 */
using System;
using System.Collections.Generic;

using Common.Interfaces.Core.Common;
using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.RemHit
{
    public interface IOutputControl : ISuspendUpdate, IDisposable
    {
        IList<OutputType> Outputs { get; }
        OutputType OutputType { get; set; }
        SignalType SignalType { get; set; }
        Earside EnableOutput { get; set; }
        int Frequency { get; set; }
        double Level { get; set; }
        double MaxLevel { get; }
        bool IsPlaying { get; set; }
        IMediaPlayer WavePlayer { get; }
        IMediaPlayer CdPlayer { get; }

        void Activate();
        void Deactivate();
        bool IsActive { get; }

        /// <summary>
        /// The setter and GetInputGain both default to channel 2, so calls that omit the channel
        /// read and write the same input.
        /// </summary>
        void SetInputGain(double gain, int channel = 2);
        double GetInputGain(int channel = 2);
        void SetOutputGain(Earside earside, double gain);
        void SetSignalEqualization(IEqualization equalization, Earside earside = Earside.Both);
        void SetOutputEqualization(int index, IEqualization equalization, Earside earside = Earside.Both);
        /// <summary>
        /// Only threshold is required; ratio, gain, attack time and release time default to null.
        /// </summary>
        void SetCompressor(double? threshold, double? ratio = null, double? gain = null,  double? attackTime = null, double? releaseTime = null);
        /// <summary>
        /// The defaults give two beeps with a period of 125 at a gain of -12.
        /// </summary>
        void Beep(int frequency, int number = 2, int period = 125, double gain = -12);
        double PlaybackLatency { get; }
        double LevelLatency { get; }
        IFftMeasurement SignalFftMeasurement { get; }
    }
}
