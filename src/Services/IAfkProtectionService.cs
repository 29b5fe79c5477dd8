namespace DorbeVex.Services;

/// <summary>
/// Service responsible for managing AFK protection functionality.
/// </summary>
public interface IAfkProtectionService
{
    /// <summary>
    /// Gets a value indicating whether AFK protection is currently running.
    /// </summary>
    bool IsRunning { get; }

    /// <summary>
    /// Gets a value indicating whether AFK protection is starting (countdown in progress).
    /// </summary>
    bool IsStarting { get; }

    /// <summary>
    /// Gets the number of seconds remaining in the countdown.
    /// </summary>
    int CountdownSecondsRemaining { get; }

    /// <summary>
    /// Raised when the running state changes.
    /// </summary>
    event EventHandler<EventArgs>? RunningChanged;

    /// <summary>
    /// Raised on each countdown tick.
    /// </summary>
    event EventHandler<EventArgs>? CountdownTick;

    /// <summary>
    /// Starts AFK protection.
    /// </summary>
    void Start(bool showDialog = true);

    /// <summary>
    /// Starts AFK protection with a countdown asynchronously.
    /// </summary>
    Task StartWithCountdownAsync(bool showDialog = true);

    /// <summary>
    /// Cancels the current countdown before protection starts.
    /// </summary>
    void CancelCountdown();

    /// <summary>
    /// Stops AFK protection.
    /// </summary>
    void Stop();
}
