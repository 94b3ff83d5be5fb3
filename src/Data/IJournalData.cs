/*
 * Journal content stored as bytes with a creation date; text can be set, appended and copied into
 * another journal.
 */
using System;
using Seldavex.MvvmTools.Helpers.Interfaces;

namespace Common.Interfaces.Data
{
    public interface IJournalData : IObservableData, IBindableRichTextBoxViewModel
    {
        DateTime CreateDate { get; set; }

        byte[] TextData { get; set; }

        void SetText(string text);
        void AddText(string text);
        void CopyTo(IJournalData journal);
    }
}
