/*
 * Base for observable, cloneable data, with flags for having data, having new data and being
 * modified.
 */
using System;
using System.ComponentModel;

namespace Common.Interfaces.Data
{
    public interface IObservableData : IData, INotifyPropertyChanged, ICloneable
    {
        bool HasData { get; }
        bool HasNewData { get; set; }
        bool IsModified { get; set; }
    }
}
