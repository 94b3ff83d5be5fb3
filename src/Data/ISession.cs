/*
 * Session of data sets with a Guid and a database id. It adds, removes and clears data sets, saves
 * (optionally as new) and reloads, and backs up to or restores from a Stream, with leaveOpen
 * defaulting to false.
 */
using System;
using System.IO;

using Seldavex.MvvmTools.Collections.Interfaces;

namespace Common.Interfaces.Data
{
    public interface ISession : ISessionData, IObservableEnumerable<IDataSet>
    {
        Guid Guid { get; }
        object DatabaseId { get; }

        bool IsInDatabase { get; }

        void Add(IDataSet dataSet);
        void Remove(IDataSet dataSet);

        void Clear();

        void Save(bool asNew = false);
        void Reload();

        bool SaveBackup(Stream stream, bool leaveOpen = false);
        bool LoadBackup(Stream stream);
        bool IsReadOnly { get; }
    }
}
