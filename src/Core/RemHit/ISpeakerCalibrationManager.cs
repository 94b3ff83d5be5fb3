/*
 * Holds an observable collection of speaker calibrations, looks one up by Guid and saves them.
 */
using Seldavex.MvvmTools.Collections.Interfaces;
using System;

namespace Common.Interfaces.Core.RemHit
{
    public interface ISpeakerCalibrationManager
    {
        IObservableCollection<ISpeakerCalibration> SpeakerCalibrations { get; }
        ISpeakerCalibration GetSpeakerCalibration(Guid guid);
        void Save();
    }
}
