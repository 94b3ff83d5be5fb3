using System;
using System.Security.Cryptography;

using Common.Interfaces.Enums;
using Common.Interfaces.Setup;

namespace Common.Interfaces.Configuration
{
    /// <summary>
    /// Program identity, paths, keys and launch flags, shared across modules.
    /// </summary>
    public interface IConfiguration
    {
        /// <summary>
        /// Company name for OtoAccess VI.
        /// </summary>
        string CompanyName { get; }

        /// <summary>
        /// Title of the GUI program.
        /// </summary>
        string ProgramTitle { get; }

        /// <summary>
        /// Name of the file.
        /// </summary>
        string ProgramName { get; }

        /// <summary>
        /// Key string that identifies the program.
        /// </summary>
        string ProgramKey { get; }

        /// <summary>
        /// Key string for data.
        /// </summary>
        string DataKey { get; }

        /// <summary>
        /// Registry key used for settings.
        /// </summary>
        string RegistryKey { get; }

        /// <summary>
        /// global version number of the entire assembly (from AssemblyInfo)
        /// </summary>
        Version Version { get; }

        /// <summary>
        /// Identifier of this build.
        /// </summary>
        Guid BuildId { get; }

        /// <summary>
        /// Release Channel
        /// </summary>
        ReleaseChannel ReleaseChannel { get; }

        /// <summary>
        /// Returns Version in human readable format.
        /// </summary>
        string VersionText { get; }

        /// <summary>
        /// Returns Version in human readable format + Build Number
        /// </summary>
        string VersionTextFull { get; }

        /// <summary>
        /// Returns copyright fields.
        /// </summary>
        string Copyright { get; }

        /// <summary>
        /// Containing folder for CompanyData folder name. 
        /// Located in the Program Files for common OtoAccess VI folder
        /// </summary>
        string CompanyDataPath { get; }

        /// <summary>
        /// Culture in string format.
        /// </summary>
        string Culture { get; }  

        /// <summary>
        /// Path to application in Program Files.
        /// </summary>
        string HomePath { get; }

        /// <summary>
        /// Program data folder for Local and Roaming (All Users) folders (/OtoAccess VI/data/).
        /// </summary>
        string DataPath { get; }

        /// <summary>
        /// Program data folder for storing the encrypted files under Local and Roaming (All Users) folders.
        /// </summary>
        string ProtectedDataPath { get; }

        /// <summary>
        /// Our company protected settings data (protected files location).
        /// </summary>
        string ProtectedSettingsPath { get; }

        /// <summary>
        /// Our company settings data (settings protected location).
        /// </summary>
        string CommonSettingsPath { get; }

        /// <summary>
        /// This application user settings (local user data location).
        /// </summary>
        string UserSettingsPath { get; }

        /// <summary>
        /// Default settings file.
        /// </summary>
        string DefaultSettingsPath { get; }

        /// <summary>
        /// Original OEM shipped settings file.
        /// </summary>
        string OemDefaultSettingsPath { get; }

        /// <summary>
        /// The only path that is settable.
        /// </summary>
        string InstallPath { get; set;}

        /// <summary>
        /// Location of the error log.
        /// </summary>
        string ErrorLogPath { get; }

        /// <summary>
        /// Original audio media data.
        /// </summary>
        string AudioTracksPath { get; }

        /// <summary>
        /// Converted and cached media data.
        /// </summary>
        string CachedAudioTracksPath { get; }

        /// <summary>
        /// Value stored at CDTRAC as IdVendor (M$ VID, auth. NOAH)
        /// </summary>
        short NoahVendorId { get; }

        /// <summary>
        /// Noah module identifiers that go with NoahVendorId.
        /// </summary>
        short NoahModuleId { get; }

        string NoahModuleName { get; }

        /// <summary>
        /// Access to underlying settings file.
        /// </summary>
        ISettingsManager SettingsManager { get; }

        /// <summary>
        /// Whether the main window is shown.
        /// </summary>
        bool ShowWindow { get; set; }

        /// <summary>
        /// Unique identifier string for the program instance.
        /// </summary>
        string GlobalUniqueId { get; }

        /// <summary>
        /// Returns encryption transform for settings and protected files cache.
        /// </summary>
        ICryptoTransform EncryptorTransform { get; }

        /// <summary>
        /// Returns encryption transform for settings and protected files cache.
        /// </summary>
        ICryptoTransform DecryptorTransform { get; }

        /// <summary>
        /// Flags for a hidden UI and for which host program launched the application.
        /// </summary>
        bool IsUiHidden { get; set; }

        bool IsLaunchedByNoah { get; }

        bool IsLaunchedByOtoAccess { get; set; }

        /// <summary>
        /// Used to handle argument "windowHandle" for MainWindowHandle field 
        /// </summary>
        IntPtr MainWindowHandle {get; set;}

    }
}
