/*
 * Observable data set that belongs to a session and has a nullable version, a test id and a
 * calibration date. Store and Remove take the target database explicitly, and the oldest flag of
 * GetCalibrationDate defaults to false.
 */
using System;

using Common.Interfaces.Enums;

namespace Common.Interfaces.Data
{
    public interface IDataSet : IObservableData
    {
        int? Version { get; }
        TestId TestId { get; }
        DateTime? CalibrationDate { get; }
        ISession Session { get; set; }
        object DatabaseId { get; }        
        bool IsReadOnly { get; set; }
        void Clear();
        void Store(IDatabase database);
        void Remove(IDatabase database);
        DateTime? GetCalibrationDate(bool oldest=false);
    }
}
