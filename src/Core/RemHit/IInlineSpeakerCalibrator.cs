/*
 * Declares a speaker calibrator built on a signal FFT measurement. Calibrate takes reference probe
 * points and returns a bool, and the resulting ISpeakerCalibration can be set.
 */
using System.ComponentModel;

using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Core.RemHit
{
    public interface IInlineSpeakerCalibrator : INotifyPropertyChanged
    {
        IFftMeasurement SignalFftMeasurement { get; }
        
        void Start();
        void Stop();
        bool Calibrate(ProbePoint[] referencePoints);
        bool IsCalibrating { get; }
        void Clear();
        ISpeakerCalibration SpeakerCalibration { get; set; }
    }
}
