using DorbeVex.Configurations;

namespace DorbeVex.Services;

/// <summary>
/// Service responsible for file system operations.
/// </summary>
public interface IFileService
{
    /// <summary>
    /// Reads all text from a file.
    /// </summary>
    /// <param name="path">The file path to read.</param>
    /// <returns>Content of the file.</returns>
    string ReadAllTextFromFile(string path);

    /// <summary>
    /// Writes exception details.
    /// </summary>
    /// <param name="exception">The exception message to write.</param>
    void WriteExceptionArgs(string exception);

    /// <summary>
    /// Creates a configuration file at the specified path.
    /// </summary>
    /// <param name="configuration">The configuration content.</param>
    /// <param name="path">The destination path.</param>
    void CreateConfiguration(string configuration, string path);

    /// <summary>
    /// Checks if a file exists at the specified path.
    /// </summary>
    /// <param name="filePath">The file path to check.</param>
    /// <returns>True if the file exists, otherwise false.</returns>
    bool FileExists(string filePath);

    /// <summary>
    /// Creates a folder.
    /// </summary>
    /// <param name="context">The runtime context.</param>
    /// <param name="folder">The folder name to create.</param>
    void CreateFolder(RuntimeContext context, string folder);

    /// <summary>
    /// Deletes a folder.
    /// </summary>
    /// <param name="context">The runtime context.</param>
    /// <param name="folder">The folder name to delete.</param>
    void DeleteFolder(RuntimeContext context, string folder);
}
