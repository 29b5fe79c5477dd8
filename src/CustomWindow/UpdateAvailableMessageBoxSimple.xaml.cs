/*
 * Update notice with a title, a message and a hyperlink. The link opens in the default browser
 * through shell execution. OK closes the window, first saving the choice to stop update
 * notifications when the checkbox is ticked.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Navigation;
using DorbeVex.Configurations;
using DorbeVex.Services;

namespace DorbeVex.CustomWindow;

public partial class UpdateAvailableMessageBoxSimple
{
    private readonly IHelperService _helperService;
    private readonly DorbeVexAppSettings _settings;
    public string TitleText
    {
        get => titleTextBlock.Text;
        set => titleTextBlock.Text = value;
    }
    public string Message
    {
        get => messageTextBlock.Text;
        set => messageTextBlock.Text = value;
    }
    
    public UpdateAvailableMessageBoxSimple(IHelperService helperService, DorbeVexAppSettings settings)
    {
        InitializeComponent();
        Owner = Application.Current.MainWindow;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;
        _helperService = helperService;
        _settings = settings;
    }
    
    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
        // An indeterminate (null) checkbox state is treated as unchecked.
        if (DisableUpdateNotificationsCheckBox.IsChecked ?? false)
        {
            var context = new RuntimeDorbeVexContext();
            _settings.DisableUpdateNotifications = true;
            _helperService.SaveAppSettings(context, _settings);            
        }
        
        Close();
    }
    
    private void Hyperlink_RequestNavigate(object sender, 
        RequestNavigateEventArgs e)
    {
        // Use Process.Start to open the default browser with the URL
        Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) 
            { UseShellExecute = true });
        // Marks the navigation as handled, so the Hyperlink does not also try to navigate on its
        // own.
        e.Handled = true;
    }
} 
