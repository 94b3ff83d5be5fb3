/*
 * Saves and loads lists of sessions, with an optional journal when saving. Each operation has one
 * overload that takes a path and one that does not, and the default file filter and extension are
 * exposed.
 */
using System.Collections.Generic;

namespace Common.Interfaces.Data
{
    public interface IFileExportImport
    {
        bool Save(string path, IList<ISession> sessions, IJournal journal = null);
        bool Save(IList<ISession> sessions, IJournal journal = null);
        bool Load(string path, IList<ISession> sessions);
        bool Load(IList<ISession> sessions);
        string DefaultFilter { get; }
        string DefaultExtension { get; }
    }
}
