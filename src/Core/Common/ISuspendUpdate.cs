namespace Common.Interfaces.Core.Common
{
    /// <summary>
    /// Lets a batch of changes be held back and then released; SuspendUpdate is the scoped helper
    /// for this.
    /// </summary>
    public interface ISuspendUpdate : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Suspends update of changed values and events.
        /// </summary>
        void SuspendUpdate();

        /// <summary>
        /// Resumes updates of paused values.
        /// </summary>
        void ResumeUpdate(bool mergeEntries);

        /// <summary>
        /// True while a suspension is in effect.
        /// </summary>
        bool IsUpdateSuspended { get; }
    }
}
