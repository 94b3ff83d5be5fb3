using System.ComponentModel;

using Common.Interfaces.Enums;

namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Interface to device for reading probe mic recordings captured by single <see cref="HardwareRecorder">low level recorder</see>.
    /// </summary>
    public interface IAudiometerRmsReader : INotifyPropertyChanged
    {
        /// <summary>
        /// Type of signal to use when making tone burst.
        /// </summary>
        SignalType SignalType { get; set; }

        /// <summary>
        /// if Signal is of tone type and frequency matters.
        /// </summary>
        int Frequency { get; set; }

        /// <summary>
        /// Returned value of recorded sound level.
        /// </summary>
        double Rms { get; }

        /// <summary>
        /// Starts loop to generate and measure probe mic sound.
        /// </summary>
        void Start();
        
        /// <summary>
        /// Stops measurement loop.
        /// </summary>
        void Stop();
    }
}
