/*
 * Supplies the change log page's display values: a fixed page title, a version label read at
 * runtime from assembly metadata, and hand-written release notes. Every property is
 * expression-bodied, so each read re-evaluates it.
 */
using System.Reflection;
using DorbeVex.Services;
using DorbeVex.Utilities;

namespace DorbeVex.ViewModel;

public class ChangeLogViewModel : ViewModelBase
{
    public string PageName => "Change Log";
    public string Version => $"Version {Assembly.GetExecutingAssembly().GetName().Version}";

    /// <summary>
    /// This is a raw string literal: the closing delimiter's indentation is stripped from every
    /// line, so the bullets keep only their extra two spaces. The final newline before the
    /// delimiter is dropped, so the text ends after one blank line. The entries are typed by hand
    /// with the newest first, and nothing keeps them in step with the assembly version.
    /// </summary>
    public string ChangeLogText => """
        Version 1.0.1.63

        Countdown
          • Configurable countdown - set how many seconds DorbeVex waits before protection starts.
          • Cancel the countdown - a "Press here to cancel" option lets you stop the countdown before it finishes.


        Version 1.0.1.62

        Randomized intervals
          • Pick a range instead of a fixed delay - choose options like 1-10, 10-20 or 1-20 seconds.
          • Each action is timed randomly within the range, making activity look more human.


        Version 1.0.1.61

        Startup
          • Start with Windows - launch DorbeVex automatically when you sign in.
          • Start minimized to the system tray - open straight to the tray, out of your way.

        System tray
          • Minimize to tray on Exit - pressing Exit can now hide DorbeVex to the tray instead of closing it.
          • Tray menu - Start, Stop and Exit AFK protection directly from the tray icon.

        Scheduling
          • Auto start/stop - have protection turn itself on and off automatically within a time range you choose.
          • Manual control is respected - if you stop protection during a scheduled window, it stays off until the next window.

        Key simulation
          • Choose which key is pressed - pick the key DorbeVex simulates instead of always using Tab.

        """;

    /// <summary>
    /// Only hands the navigation service to the base class.
    /// </summary>
    public ChangeLogViewModel(INavigationService navigation) : base(navigation)
    {
    }
}
