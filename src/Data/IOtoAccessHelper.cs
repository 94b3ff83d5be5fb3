/*
 * Disposable connection helper that reports installation state and the examiner's name and Guid,
 * creates a database, and holds a settable report builder that takes sessions and a module id.
 */
using System;
using System.Collections.Generic;

using Common.Interfaces.Enums;
namespace Common.Interfaces.Data
{
    public interface IOtoAccessHelper : IDisposable
    {
        ConnectionResult Connect();
        void Disconnect();
        bool IsOtoAccessInstalled { get; }
        string GetExaminerName();
        Guid GetExaminerGuid();
        IDatabase CreateDatabase();

        Func<IList<ISession>, ModuleId, string> CreateReport { get; set; }
    }
}
