/*
 * Client record that owns session and journal collections, with add and remove methods for each,
 * plus save, reload and removal from the database.
 */
using Seldavex.MvvmTools.Collections.Interfaces;
using Seldavex.MvvmTools.Helpers.Implementations;
using Newtonsoft.Json;

namespace Common.Interfaces.Data
{
    public interface IClient : IClientData
    {
        /// <summary>
        /// Newtonsoft's JsonIgnore keeps these collections out of serialized JSON; CloneIgnore
        /// marks them as well.
        /// </summary>
        [JsonIgnore, CloneIgnore]
        IObservableCollection<ISession> Sessions { get; }

        [JsonIgnore, CloneIgnore]
        IObservableCollection<IJournal> Journals { get; }

        void Add(ISession session);
        void Remove(ISession session);

        void Add(IJournal journal);
        void Remove(IJournal journal);

        bool Save();
        bool Reload();
        void RemoveFromDatabase();
    }
}
