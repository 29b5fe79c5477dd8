/*
 * Collects compile-time values the app shares: settings file and registry names, startup and
 * single-instance identifiers, the minimized-start argument, numeric limits, a key string and
 * licensing service URLs.
 */
namespace DorbeVex.Configurations;

public static class Constants
{
    public const string AppSettingsFileName = "appSettings.json";
    public const string RegistryKeyName = @"SOFTWARE\DorbeVex";
    public const string RegistryKeyValueName = "Settings";
    /// <summary>
    /// Windows launches each value under this Run key when the user signs in; this app's entry is
    /// named by StartupRegistryValueName.
    /// </summary>
    public const string StartupRegistryKeyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
    public const string StartupRegistryValueName = "DorbeVex";
    public const string StartMinimizedArgument = "--minimized";
    /// <summary>
    /// The Local\ prefix scopes the named mutex and event to the current session.
    /// </summary>
    public const string SingleInstanceMutexName = @"Local\DorbeVex_SingleInstance_Mutex";
    public const string SingleInstanceEventName = @"Local\DorbeVex_SingleInstance_ShowRequested";
    public const int ApplicationExitCode = 1;
    public const int CountdownLimit = 3;
    public const int PositionMovePoints = 5;
    public const int TrialVersionDaysAllowed = 14;
    public const string AesKey = "REPLACE_WITH_32_CHARACTER_AESKEY";
    public const string HttpActivateLicenseKeyUrl = "https://licensing.example/Api/ActivateLicenseKey";
    public const string HttpIsLicenseKeyValidUrl = "https://licensing.example/Api/IsLicenseKeyValid";
    public const string HttpAppConfigurationUrl = "https://licensing.example/configurations/AppConfiguration.json";
}
