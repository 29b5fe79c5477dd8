/// <summary>
/// Holds one shared static window handle, which starts as IntPtr.Zero.
/// </summary>
public static class ApplicationProperties
{
    public static IntPtr MainWindowHandle = IntPtr.Zero;
}
