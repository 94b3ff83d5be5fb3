/*
 * Extends precalibration control with write-only level regulator and test-signal inputs and a
 * SetLevel step that returns a bool.
 */
using System.ComponentModel;

namespace Common.Interfaces.Core.RemHit
{
    public interface IOpenFitControl : IPrecalibrationControl, INotifyPropertyChanged
    {
        ILevelRegulator LevelRegulator { set; }
        ITestSignal TestSignal { set; }
        bool SetLevel();
    }
}
