/*
 * Declares the notifying model that a test UI binds to. Most settings can be changed: ear side,
 * frequency, two levels, signal and pulse type, masking signal, side and presentation, threshold
 * type and audio mode. The transducer list, audibility, high-frequency support, patient response
 * button and underlying audiometer are read-only.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Simple Model for connecting UI to Core.
    /// </summary>
    public interface IAudiometryTestModel : INotifyPropertyChanged
    {
        AudStandard AudStandard { get; }

        Earside Earside { get; set; }

        ITransducer Transducer { get; }

        IList<ITransducer> Transducers { get; }

        int Frequency { get; set; }

        bool IsHighFrequencySupported { get; }

        int Level { get; set; }

        int Level2 { get; set; }

        bool IsSignalPresented { get; set; }

        SignalType SignalType { get; set; }

        PulseType PulseType { get; set; }

        SignalType MaskingSignalType { get; set; }

        bool IsMaskingPresented { get; set; }

        Earside MaskingEarside { get; set; }

        bool IsSoundAudible { get; }

        IPatientResponse PatientResponse { get; }

        ThresholdType ThresholdType { get; set; }

        AudioMode AudioMode { get; set; }

        IAudiometer Audiometer { get; }
    }
}
