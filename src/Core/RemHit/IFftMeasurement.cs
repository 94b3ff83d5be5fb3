/*
 * Declares a disposable FFT measurement that can be started, stopped and enabled.
 */
using System;

namespace Common.Interfaces.Core.RemHit
{
    public interface IFftMeasurement : IFftProperties, IMeasurement, IDisposable
    {       
        void Start();
        void Stop();
        bool IsRunning { get; }
        bool IsEnabled { get; set; }
    }
}
