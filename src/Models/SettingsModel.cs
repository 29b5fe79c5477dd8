/*
 * Page-level copy of the editable settings. It mirrors DorbeVexAppSettings without the identity,
 * install and license fields, and adds a page name and a saved-label visibility string. Intervals
 * default to "5", with a 3-second countdown and a 12:00–13:00 schedule. Every Enabled flag starts
 * false, unlike after DorbeVexAppSettings.Reset.
 */
using DorbeVex.Configurations;

namespace DorbeVex.Models;

public class SettingsModel
{
    public bool SendMouseMovementEnabled { get; set; }
    public bool SendLeftMouseClickEnabled { get; set; }
    public bool SendTabEnabled { get; set; }
    public SimulatedKey SimulatedKey { get; set; }
    public bool SendMouseWheelEnabled { get; set; }
    public bool StopMouseMoveEnabled { get; set; }
    public bool DisableUpdateNotifications { get; set; }
    public bool StartWithWindows { get; set; }
    public bool StartMinimizedToTray { get; set; }
    public bool MinimizeToTrayOnExit { get; set; }
    public bool SchedulingEnabled { get; set; }
    /// <summary>
    /// Intervals are held as strings, and nothing in this model parses or checks them.
    /// </summary>
    public string SendMouseMovementInterval { get; set; } = "5";
    public string SendLeftMouseClickInterval { get; set; } = "5";
    public string SendTabInterval { get; set; } = "5";
    public string SendMouseWheelInterval { get; set; } = "5";
    public int CountdownSeconds { get; set; } = 3;
    public int ScheduleStartHour { get; set; } = 12;
    public int ScheduleStartMinute { get; set; } = 0;
    public int ScheduleEndHour { get; set; } = 13;
    public int ScheduleEndMinute { get; set; } = 0;
    public string SavedLabelVisibility { get; set; } = string.Empty;
    public string PageName { get; set; } = string.Empty;
}
