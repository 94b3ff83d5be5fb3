/*
 * Declares the user and access-level service. It raises property-change notifications, is
 * disposable and holds the observable user list. It creates, modifies and deletes users, switches
 * the current user by name and password or by Guid, and keeps the last user. It reports current,
 * highest and available access levels, and exposes Save and Elevate. Most operations report
 * success as a bool.
 */
using Seldavex.MvvmTools.Collections.Interfaces;
using Common.Interfaces.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Common.Interfaces.Access
{
    public interface IAccessManager : INotifyPropertyChanged, IDisposable
    {
        IObservableCollection<IUser> Users { get; }

        IUser CreateUser(string name, string password = "", AccessLevel highestAccess = AccessLevel.User, AccessLevel defaultAccess = AccessLevel.User, bool show = true);

        IUser CurrentUser { get; }
        IUser LastUser { get; }

        bool ChangeUser(string userName, string password);
        bool ChangeUser(Guid guid);

        bool ModifyUser(IUser user);
        bool DeleteUser(IUser user);

        bool LoginLastUser();

        AccessLevel CurrentAccessLevel { get; }
        AccessLevel HighestAccessLevel { get; }

        List<AccessLevel> AvailableAccessLevels { get; }

        bool CanEditAccessLevels { get; set; }

        bool TryToSetAccessLevel(AccessLevel accessLevel);

        IAccessSettings AccessSettings { get; }

        void Save();

        bool Elevate(string userName, string password);
    }
}
