using System.ComponentModel;

namespace Common.Interfaces.Core.Aud
{
    /// <summary>
    /// Patient response button
    /// </summary>
    public interface IPatientResponse : INotifyPropertyChanged
    {
        /// <summary>
        /// Enables/disables response button
        /// </summary>
        bool IsEnabled { get; set; }

        /// <summary>
        /// Query button state
        /// </summary>
        bool IsPushed { get; }
    }
}
