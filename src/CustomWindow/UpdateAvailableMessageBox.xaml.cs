/*
 * Update prompt. On Yes it downloads an installer from DownloadUrl into the temp folder, starts it
 * and ends the process. On No it just closes. Both paths first save DisableUpdateNotifications
 * through the helper service when its checkbox is ticked. During the download both buttons are
 * disabled and a status panel is shown, and any exception is caught.
 */
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Windows;
using DorbeVex.Configurations;
using DorbeVex.Services;

namespace DorbeVex.CustomWindow;

public partial class UpdateAvailableMessageBox
{
    private readonly IHelperService _helperService;
    private readonly DorbeVexAppSettings _settings;
    /// <summary>
    /// Must be set before Yes is clicked, because the download requests this URL.
    /// </summary>
    public string DownloadUrl { get; set; } = string.Empty;

    public string TitleText
    {
        get => titleTextBlock.Text;
        set => titleTextBlock.Text = value;
    }
    
    public UpdateAvailableMessageBox(IHelperService helperService, DorbeVexAppSettings settings)
    {
        InitializeComponent();
        Owner = Application.Current.MainWindow;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;
        _helperService = helperService;
        _settings = settings;
    }

    private async void YesButton_Click(object sender, RoutedEventArgs e)
    {
        try
        {
            StatusText.Text = "Downloading";
            StatusPanel.Visibility = Visibility.Visible;
            YesButton.IsEnabled = false;
            NoButton.IsEnabled = false;
            
            UpdateNotifications();
            await Task.Delay(1000);
            
            await DownloadAndRun();
        }
        catch
        {
            StatusText.Text = "Failed to download";   
        }
        finally
        {
            YesButton.IsEnabled = true;
            NoButton.IsEnabled = true;
            StatusPanel.Visibility = Visibility.Hidden;
        }
    }

    private async Task DownloadAndRun()
    {
        // The file name is fixed, so File.Create overwrites any earlier download at the same path.
        string tempPath = Path.Combine(Path.GetTempPath(), "DorbeVexSetup.exe");
        await DownloadNewVersion(tempPath);
        Process.Start(tempPath); // Run the installer
        // The process exits straight after starting the installer, so the finally block in
        // YesButton_Click does not run when this succeeds.
        Environment.Exit(0);    
    }

    private async Task DownloadNewVersion(string tempPath)
    {
        using var httpClient = new HttpClient();
        await using var s = await httpClient.GetStreamAsync(DownloadUrl);
        await using var fs = File.Create(tempPath);
        // Streams the response to disk instead of holding the whole installer in memory.
        await s.CopyToAsync(fs);
    }

    private void NoButton_Click(object sender, RoutedEventArgs e)
    {
        UpdateNotifications();
        Close();
    }

    private void UpdateNotifications()
    {
        // A null checkbox state counts as unchecked, so settings are saved only when the box is
        // ticked.
        if (DisableUpdateNotificationsCheckBox.IsChecked ?? false)
        {
            var context = new RuntimeDorbeVexContext();
            _settings.DisableUpdateNotifications = true;
            _helperService.SaveAppSettings(context, _settings);            
        }
    }
} 
