/*
 * Settings object, serialized with Newtonsoft.Json, that holds simulated-input toggles and
 * intervals, startup and tray options, a daily schedule, and license and trial data. Intervals are
 * stored as strings, while each schedule time is split into an hour integer and a minute integer.
 * The JsonIgnore properties are not stored and are recomputed on each read: IsPremium from the
 * license key, TrialDaysLeft from InstalledDate, and IsExpired from both.
 */
using Newtonsoft.Json;

namespace DorbeVex.Configurations;
public class DorbeVexAppSettings
{
    public bool DisableUpdateNotifications { get; set; }
    public bool SendMouseMovementEnabled { get; set; }
    public bool SendLeftMouseClickEnabled { get; set; }
    public bool SendMouseWheelEnabled { get; set; }
    public bool SendTabEnabled { get; set; }
    public SimulatedKey SimulatedKey { get; set; }
    public bool StopMouseMoveEnabled { get; set; }
    public bool StartWithWindows { get; set; }
    public bool StartMinimizedToTray { get; set; }
    public bool MinimizeToTrayOnExit { get; set; }
    public bool SchedulingEnabled { get; set; }
    public int ScheduleStartMinute { get; set; }
    public int ScheduleEndMinute { get; set; }
    /// <summary>
    /// A fresh GUID and the current local time are set at construction, and deserialization
    /// replaces them when the JSON holds values.
    /// </summary>
    public Guid InstanceId { get; set; } = Guid.NewGuid();
    public DateTime InstalledDate { get; set; } = DateTime.Now;
    public string SendMouseMovementInterval { get; set; } = "5";
    public string SendLeftMouseClickInterval { get; set; } = "5";
    public string SendMouseWheelInterval { get; set; } = "5";
    public string SendTabInterval { get; set; } = "5";
    public int CountdownSeconds { get; set; } = 3;
    public int ScheduleStartHour { get; set; } = 12;
    public int ScheduleEndHour { get; set; } = 13;
    public DateTime? ActivatedDate { get; set; }
    public string LicenseKey { get; set; } = string.Empty;
    public string MachineName { get; set; } = string.Empty;

    /// <summary>
    /// Leaves InstanceId, InstalledDate, ActivatedDate, LicenseKey and MachineName unchanged.
    /// Unlike a new instance, where every Enabled flag is false, this turns on movement, wheel and
    /// Tab sending.
    /// </summary>
    public void Reset()
    {
        SendMouseMovementEnabled = true;
        SendMouseMovementInterval = "5";
        SendMouseWheelEnabled = true;
        SendMouseWheelInterval = "5";
        SendTabEnabled = true;
        SendTabInterval = "5";
        SimulatedKey = SimulatedKey.Tab;
        StopMouseMoveEnabled = false;
        CountdownSeconds = 3;
        
        SendLeftMouseClickEnabled = false;
        SendLeftMouseClickInterval = "5";
        
        DisableUpdateNotifications = false;
        StartWithWindows = false;
        StartMinimizedToTray = false;
        MinimizeToTrayOnExit = false;
        SchedulingEnabled = false;
        ScheduleStartHour = 12;
        ScheduleStartMinute = 0;
        ScheduleEndHour = 13;
        ScheduleEndMinute = 0;
    }
    
    /// <summary>
    /// True only when there is no license key and the trial count has reached zero.
    /// </summary>
    [JsonIgnore]
    public bool IsExpired => !IsPremium && TrialDaysLeft == 0;
    
    [JsonIgnore]
    public int TrialDaysLeft
    {
        get
        {
            // With a license the count is 0, but IsExpired stays false because it checks IsPremium
            // first.
            if (IsPremium)
                return 0;
            
            // The trial lasts 14 days from InstalledDate.
            var trialEndTime = InstalledDate.AddDays(14);

            var difference = trialEndTime - DateTime.Now; 
            // Any partial day counts as a whole day. For example, 13 days and 2 hours after
            // install the difference is 21h58m, so Days is 0 and the result is 1. Right after
            // install the result is 14, and once the end time passes it is 0.
            return difference >= TimeSpan.Zero 
                ? difference.Days + 1 
                : 0;
        }
    }
    
    [JsonIgnore]
    public bool IsPremium => !string.IsNullOrWhiteSpace(LicenseKey);
}
