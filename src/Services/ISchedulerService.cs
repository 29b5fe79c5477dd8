namespace DorbeVex.Services;

/// <summary>
/// Service responsible for managing scheduled tasks.
/// </summary>
public interface ISchedulerService
{
    /// <summary>
    /// Starts the scheduler.
    /// </summary>
    void Start();
}
