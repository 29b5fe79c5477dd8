/*
 * Message window centred on the application's main window. Callers set the title, message,
 * question mode and auto-close options before showing it. When the grid loads, Initialize shows
 * either Yes/No or a single OK button. Yes and No set DialogResult, which closes a window opened
 * with ShowDialog, while OK calls Close directly.
 */
using System.Windows;

namespace DorbeVex.CustomWindow;

public partial class CustomMessageBox
{
    public bool AutomaticallyClose { get; set; }
    /// <summary>
    /// The default wait is 30 seconds, and it is read only when AutomaticallyClose is true.
    /// </summary>
    public int AutomaticallyCloseSeconds { get; set; } = 30;
    public bool IsQuestionDialog { get; set; }
    public string TitleText { get => titleTextBlock.Text; 
        set => titleTextBlock.Text = value; }
    public string Message { get => messageTextBlock.Text; 
        set => messageTextBlock.Text = value; }
    
    public CustomMessageBox()
    {
        InitializeComponent();
        Owner = Application.Current.MainWindow;
        WindowStartupLocation = WindowStartupLocation.CenterOwner;
    }

    private void Initialize()
    {
        // IsQuestionDialog must be set before Loaded fires, because this runs only from
        // Grid_Loaded.
        if (IsQuestionDialog)
        {
            YesButton.Visibility = Visibility.Visible;
            NoButton.Visibility = Visibility.Visible;
            OkButton.Visibility = Visibility.Collapsed;
            
            return;
        }
        YesButton.Visibility = Visibility.Collapsed;
        NoButton.Visibility = Visibility.Collapsed;
        OkButton.Visibility = Visibility.Visible;
    }
    
    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
        Close();
    }

    private void YesButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void NoButton_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }
    
    private async void Grid_Loaded(object sender, RoutedEventArgs e)
    {
        Initialize();
        if (AutomaticallyClose)
        {
            // The countdown notice is appended to the existing message, so Message must already be
            // set.
            Message += $"{Environment.NewLine}This window will automatically close in {AutomaticallyCloseSeconds} seconds.";
            await Task.Delay(TimeSpan.FromSeconds(AutomaticallyCloseSeconds));
            Close();
        }
    }
}
