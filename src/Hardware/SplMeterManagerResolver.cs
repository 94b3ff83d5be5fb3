/*
 * Gets the SPL meter manager from the service provider. If none is registered, it loads the
 * SplMeterManager assembly by reflection, builds the manager with the resolved configuration and
 * registers it, so later calls find it directly.
 */
using System;
using System.Reflection;
using Seldavex.MvvmTools.Services;
using Common.Interfaces.Configuration;

namespace Common.Interfaces.Hardware
{
    /// <summary>
    /// Helper class for situations when spl meter manager is required
    /// </summary>
    public static class SplMeterManagerResolver
    {
        public static ISplMeterManager Resolve()
        {
            var splMeterManager = SeldavexServiceProvider.ResolveOrDefault<ISplMeterManager>();

            if (splMeterManager != null)
            {
                return splMeterManager;
            }

            if (splMeterManager == null)
            {
                try
                {
                    var assembly = Assembly.Load("SplMeterManager");
                    var type = assembly?.GetType("Hardware.SplMeters.SplMeterManager");
                    if (type != null)
                    {
                        // The loaded type needs a constructor that accepts the configuration. An
                        // instance that does not implement ISplMeterManager becomes null through
                        // the as-cast.
                        splMeterManager = Activator.CreateInstance(type, SeldavexServiceProvider.ResolveOrDefault<IConfiguration>()) as ISplMeterManager;
                    }

                    if (splMeterManager != null)
                    {
                        SeldavexServiceProvider.Register<ISplMeterManager>(splMeterManager);
                    }
                }
                catch (Exception)
                {
                }
            }

            // Null when the assembly, the type, construction or the cast fails, because every
            // exception is caught and ignored.
            return splMeterManager;
        }
    }
}
