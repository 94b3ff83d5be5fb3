/*
 * Declares precalibration state: settable active and recalibrate flags, read-only calibrated and
 * calibrating flags, and two clearing operations.
 */
using System.ComponentModel;

namespace Common.Interfaces.Core.RemHit
{
    public interface IPrecalibrationControl : INotifyPropertyChanged
    {
        bool IsActive { get; set; }
        bool IsCalibrated { get; }
        void ClearCalibration();
        bool IsCalibrating { get; }
        bool Recalibrate { get; set; }
        void ClearAll();
    }
}
