/*
 * Disposable helper configured with vendor, module and device ids. It connects, reports
 * installation and launch state, creates a database and server wrappers, maps module id and ear
 * side to a short code, registers and unregisters modules, and reads and writes per-database user
 * data.
 */
using System;
using System.Collections.Generic;

using Common.Interfaces.Enums;
using Common.Interfaces.ModuleInterface;

namespace Common.Interfaces.Data
{
    public interface INoahHelper : IDisposable
    {
        short VendorId { get; set; }
        short ModuleId { get; set; }
        string ModuleName { get; set; }
        short DeviceType { get; set; }
        ConnectionResult Connect();
        void Disconnect();
        IDatabase CreateDatabase();
        bool IsNoahInstalled { get; }
        bool IsLauchedWithImc { get; }
        object CreateImcServerWrapper(IModuleController moduleController, bool standalone = false);
        short ModuleIdToNoahCode(ModuleId moduleId, Earside earside);
        /// <summary>
        /// supportedModules defaults to null and interactive defaults to false.
        /// </summary>
        bool RegisterModule(short manufactureId, short moduleId, string moduleName, string version, ModuleId[] supportedModules = null, bool interactive = false);
        void UnRegisterModule(short manufactureId, short moduleId);
        byte[] GetUserData(IDatabase database);
        void SetUserData(IDatabase database, byte[] data);
        string GetUserName(IDatabase database);
        IDictionary<ModuleId, short> PreferredDataFormats { get; set; }
    }
}
