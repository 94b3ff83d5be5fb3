/*
 * Calibration data for one side: equalizer points, resulting gain points and an input gain;
 * observable and cloneable.
 */
using System;
using System.ComponentModel;

using Common.Interfaces.Core.Common;

namespace Common.Interfaces.Core.RemHit
{
    public interface ISpeakerCalibrationData : INotifyPropertyChanged, ICloneable
    {
        EqPoint[] CalibrationPoints { get; set; }
        GainPoint[] ResultPoints { get; set; }
        double InputGain { get; set; }
    }
}
