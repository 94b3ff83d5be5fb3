/*
 * Database variant with a settable client-selection callback that returns a bool.
 */
using System;

namespace Common.Interfaces.Data
{
    public interface ILocalDatabase : IDatabase
    {
        Func<bool> SelectClientAction { get; set; }
    }
}
