/*
 * Journal tied to a client, with a Guid, database-presence and read-only flags, and Save.
 */
using System;
using Seldavex.MvvmTools.Helpers.Interfaces;

namespace Common.Interfaces.Data
{
    public interface IJournal : IJournalData, IBindableRichTextBoxViewModel
    {
        Guid Guid { get; }
        bool IsInDatabase { get; }
        IClient Client { get; set; }
        bool IsReadOnly { get; }

        void Save();
    }
}
