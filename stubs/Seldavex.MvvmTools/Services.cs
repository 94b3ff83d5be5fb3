// Stand-in for the maker's MVVM library (Seldavex.MvvmTools), which can't be had: only the members that Common.Interfaces uses.
using System;
using System.Collections.Generic;

namespace Seldavex.MvvmTools.Services
{
    /// <summary>
    /// One instance a service type.
    /// </summary>
    public static class SeldavexServiceProvider
    {
        private static readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

        public static void Register<T>(T instance)
        {
            Services[typeof(T)] = instance;
        }

        /// <summary>
        /// Throws when nothing is registered for T.
        /// </summary>
        public static T Resolve<T>()
        {
            if (Services.TryGetValue(typeof(T), out var instance))
                return (T)instance;
            throw new InvalidOperationException($"No {typeof(T).Name} is registered.");
        }

        public static T ResolveOrDefault<T>()
        {
            return Services.TryGetValue(typeof(T), out var instance) ? (T)instance : default;
        }
    }
}
