// Stand-in for the maker's MVVM library (Seldavex.MvvmTools), which can't be had: only the members that Common.Interfaces uses.
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Seldavex.MvvmTools.Collections.Interfaces
{
    /// <summary>
    /// A list that reports its changes.
    /// </summary>
    public interface IObservableCollection<T> : IList<T>, INotifyCollectionChanged
    {
    }

    /// <summary>
    /// An enumerable that reports its changes.
    /// </summary>
    public interface IObservableEnumerable<T> : IEnumerable<T>, INotifyCollectionChanged
    {
    }
}
