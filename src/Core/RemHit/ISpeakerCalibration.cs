/*
 * Observable, cloneable, named speaker calibration identified by a Guid, with separate left and
 * right data for one output type.
 */
using System;
using System.ComponentModel;

using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.RemHit
{
    public interface ISpeakerCalibration: INotifyPropertyChanged, ICloneable
    {
        Guid Guid { get; set; }
        string Name { get; set; }
        OutputType OutputType { get; set; }
        ISpeakerCalibrationData LeftCalibration { get; set; }
        ISpeakerCalibrationData RightCalibration { get; set; }
    }
}
