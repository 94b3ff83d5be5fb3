/*
 * Declares lookup of the file and calibration offset for a SignalType, and lists custom signals.
 */
using System.Collections.Generic;

using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    public interface ICustomSignalManager
    {
        string GetFile(SignalType signal);

        double GetCalibrationOffset(SignalType signal);

        IEnumerable<ICustomSignal> CustomSignals { get; }
    }
}
