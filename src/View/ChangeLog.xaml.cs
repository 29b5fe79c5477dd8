/*
 * Code-behind for the change log view; its constructor only loads the view's markup.
 */
namespace DorbeVex.View;

public partial class ChangeLog
{
    public ChangeLog()
    {
        InitializeComponent();
    }
}
