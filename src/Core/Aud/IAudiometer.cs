using System.Collections.Generic;
using System.Windows;
using System;

using Common.Interfaces.Core.Common;
using Common.Interfaces.Hardware;
using Common.Interfaces.Setup;
using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    /*! \brief interface to audiometer object
     */
    public interface IAudiometer : ISuspendUpdate, IDisposable
    {
        /// <summary>
        /// Audiometer operation mode
        /// </summary>
        AudiometerMode Mode { get; set; }

        /// <summary>
        /// Audiometer hardware interface
        /// </summary>
        IHardware Hardware { get; }

        /// <summary>
        /// Enumeration of all outputs available
        /// </summary>
        IList<OutputType> Outputs { get; }

        /// <summary>
        /// Attempts auto-match of transducers to outputs. Must be called before activating outputs.
        /// </summary>
        bool NegotiateTransducers(IList<ITransducer> transducers);

        /// <summary>
        /// Negotiate available frequencies. Must be called before activating.
        /// </summary>
        bool NegotiateFrequencies(IList<int> frequencies);

        /// <summary>
        /// Negotiate signals to be available. Must be called before activating.
        /// </summary>
        bool NegotiateSignals(IList<SignalType> signalTypes);

        /// <summary>
        /// Stimulus channels list
        /// </summary>
        IList<ISignalChannel> Channels { get; }

        /// <summary>
        /// Regional audiometric standard
        /// </summary>
        AudStandard Standard { get; set; }

        /// <summary>
        /// Active audiometric mode
        /// </summary>
        AudioMode AudioMode { get; set; }

        /// <summary>
        /// Audiometer's ear equalizer type
        /// </summary>
        SpeechEqType SpeechEqType { get; set; }

        /// <summary>
        /// Returns maximum output level for given transducer and limitations
        /// </summary>
        double GetAbsMaxLevel(OutputType outputType, SignalType signalType, int frequency);

        /// <summary>
        /// Optional arguments that are null presumably fall back to the channel's current settings;
        /// only the signature is given here.
        /// </summary>
        double CalculateTargetOffset(ISignalChannel signalChannel, Earside earside, ITransducer transducer, int? frequency = null, SignalType? signalType = null, AudioMode? audioMode = null);

        /// <summary>
        /// Returns a reference to Hardware Monitor module so that it can be controlled.
        /// </summary>
        IHardwareMonitor Monitor { get; }

        /// <summary>
        /// Returns a reference to Hardware TalkForward module so that it can be controlled.
        /// </summary>
        IHardwareTalkForward TalkForward { get; }

        /// <summary>
        /// Enabling access to VU-Meter functionality
        /// </summary>
        IVuMeter VuMeter { get; }

        /// <summary>
        /// Returns number of microphones available for talkforward
        /// </summary>
        int MicrophoneNumber { get; }

        /// <summary>
        /// Index of active microphone (0 or 1)
        /// </summary>
        int MicrophoneIndex { get; set; }

        /// <summary>
        /// Media playback facility
        /// </summary>
        IMediaPlayer WavePlayer { get; }

        /// <summary>
        /// Media playback facility
        /// </summary>
        IMediaPlayer CdPlayer { get; }

        /// <summary>
        /// Attetion pushbutton
        /// </summary>
        IPatientResponse PatientResponse { get; }

        /// <summary>
        /// Methods to access custom signals
        /// </summary>
        ICustomSignalManager CustomSignalManager { get; set; }

        bool IsSimulated { get; }

        /// <summary>
        /// The Negotiate methods must be called before this.
        /// </summary>
        void Activate(bool enableAudio = true);
        void Deactivate();
        bool IsActive { get; }
        
        /// <summary>
        /// Immediately turns ON or OFF signal generation for all channels. Use ISignalChannel.On to control per channel.
        /// </summary>
        bool IsSignalSuspended { get; set; }

        /// <summary>
        /// Pushes the current settings to the output.
        /// </summary>
        void Update();

        /// <summary>
        /// Pulse On Time of warble sound in ms.
        /// </summary>
        int PulseOnTime { get; set; }

        /// <summary>
        /// Pulse Off Time of warble sound in ms.
        /// </summary>
        int PulseOffTime { get; set; }

        /// <summary>
        /// Warble Modulation Frequency in Hz.
        /// </summary>
        int WarbleModulationFrequency { get; set; }

        /// <summary>
        /// Warble Deviation Percentage as %.
        /// </summary>
        int WarbleDeviationPercent { get; set; }

        double PlaybackLatency { get; }

        IStreamingDeviceInfo StreamingDeviceInfo { get; }

        /// <summary>
        /// Fills the caller's list, which is passed by ref, with response points for one ear.
        /// </summary>
        bool GetEqualizerResponse(Earside earside, ref IList<Point> response);

        /// <summary>
        /// Passing false deactivates tinnitus control.
        /// </summary>
        ITinnitusControl ActivateTinnitusControl(bool activate);
    }
}
