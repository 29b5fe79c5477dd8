using System.Windows;

namespace DorbeVex.Services;

/// <summary>
/// Service responsible for managing the system tray icon and its lifecycle.
/// </summary>
public interface ITrayIconService
{
    /// <summary>
    /// Initializes the tray icon and associates it with the specified main window.
    /// </summary>
    /// <param name="mainWindow">The main window of the application.</param>
    void Initialize(Window mainWindow);

    /// <summary>
    /// Handles an application exit request.
    /// </summary>
    void HandleExitRequest();

    /// <summary>
    /// Restores the application window from the system tray to a normal window.
    /// </summary>
    void RestoreWindow();

    /// <summary>
    /// Minimizes the application window to the system tray.
    /// </summary>
    void MinimizeToTray();
}
