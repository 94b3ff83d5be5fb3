/*
 * Client database that enumerates its clients and raises collection and property change
 * notifications. It connects with a ConnectionResult, creates and selects clients, creates
 * sessions per module and ear side, and creates journals. Its launch variants obtain a session or
 * journal from string arrays.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System;

using Common.Interfaces.Enums;
using Common.Interfaces.ModuleInterface;
using Common.Interfaces.Access;

namespace Common.Interfaces.Data
{
    public interface IDatabase : IEnumerable<IClient>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        ConnectionResult Connect();
        bool Disconnect();
        bool IsConnected { get; }
        DatabaseType DatabaseType { get; }

        /// <summary>
        /// Concrete types this database uses for sessions, clients and journals.
        /// </summary>
        Type SessionType { get; }
        Type ClientType { get; }
        Type JournalType { get; }

        IClient CreateClient();
        void AddClient(IClient client);
        void Remove(IClient client);
        IClient SelectedClient { get; }
        bool SelectClient(IClient client);
        bool SelectClient();

        ISession CreateSession(ModuleId moduleId, Earside earside);
        ISession GetLaunchSession(string[] args);

        IJournal CreateJournal();
        IJournal GetLaunchJournal(string[] args);
        /// <summary>
        /// With several handlers on this Func event, invoking it directly yields only the bool of
        /// the last handler.
        /// </summary>
        event Func<bool> CanSwitchClientFunc;
        bool IsReadOnly { get; }
        bool ExecutePrint(string[] args);
        bool SaveUser(IUser user);
        bool DeleteUser(IUser user);
        ISqlDatabase SqlDb { get; }
    }
}
