using DorbeVex.Configurations;

namespace DorbeVex.Services;

/// <summary>
/// Service providing general helper functionality for the DorbeVex application.
/// </summary>
public interface IHelperService
{
    /// <summary>
    /// Gets the file path to the DorbeVex application settings file.
    /// </summary>
    /// <returns>Full path to the settings file.</returns>
    string GetPathToDorbeVexAppSettingsFile();

    /// <summary>
    /// Gets the path to the application data folder.
    /// </summary>
    /// <returns>Full path to the application data folder.</returns>
    string GetPathToApplicationDataFolder();

    /// <summary>
    /// Starts a process with the specified command.
    /// </summary>
    /// <param name="command">The command to execute.</param>
    void StartProcess(string command);

    /// <summary>
    /// Deserializes JSON content to an object of type T.
    /// </summary>
    /// <typeparam name="T">The type of object to deserialize to.</typeparam>
    /// <param name="runtimeContext">The runtime context.</param>
    /// <param name="content">The JSON string to deserialize.</param>
    /// <returns>The deserialized object.</returns>
    T JsonDeserializeObject<T>(RuntimeContext runtimeContext, string content);

    /// <summary>
    /// Serializes an object to JSON format.
    /// </summary>
    /// <typeparam name="T">The type of object to serialize.</typeparam>
    /// <param name="runtimeContext">The runtime context.</param>
    /// <param name="content">The object to serialize.</param>
    /// <returns>The JSON string representation of the object.</returns>
    string JsonSerializeObject<T>(RuntimeContext runtimeContext, T content);

    /// <summary>
    /// Gets the application settings for DorbeVex.
    /// </summary>
    /// <param name="runtimeContext">The runtime context.</param>
    /// <returns>The DorbeVexAppSettings object.</returns>
    DorbeVexAppSettings GetAppSettings(RuntimeContext runtimeContext);

    /// <summary>
    /// Saves DorbeVex application settings.
    /// </summary>
    /// <param name="runtimeContext">The runtime context.</param>
    /// <param name="dorbeVexAppSettings">The DorbeVex application settings to save.</param>
    void SaveAppSettings(RuntimeContext runtimeContext, DorbeVexAppSettings dorbeVexAppSettings);

    /// <summary>
    /// Checks if the settings file exists locally.
    /// </summary>
    /// <returns>True if the settings file exists, otherwise false.</returns>
    bool SettingsFileExist();

    /// <summary>
    /// Creates a registry entry with application settings.
    /// </summary>
    /// <param name="runtimeContext">The runtime context.</param>
    void CreateRegistryEntry(RuntimeContext runtimeContext);

    /// <summary>
    /// Sets whether the application should start automatically with Windows.
    /// </summary>
    /// <param name="enabled">True to enable startup, false to disable.</param>
    /// <param name="startMinimized">True to start minimized.</param>
    void SetStartWithWindows(bool enabled, bool startMinimized);
}
