/*
 * Observable sync settings: server path, API key, entity id and an active flag.
 */
using System.ComponentModel;

namespace Common.Interfaces.Data
{
    public interface IHBISettings : INotifyPropertyChanged
    {
        string ServerPath { get; set; }
        string APIKey { get; set; }
        int EntityID { get; set; }
        bool SyncActive { get; set; }
    }
}
