namespace AppLogicBaseInterfaces
{
    /// <summary>
    /// What the application logic sets on every screen: its mode, state and timeouts (0 = none).
    /// </summary>
    public interface IMScreenServices
    {
        ScreenMode ScreenMode { get; set; }
        ScreenState ScreenState { get; set; }
        int IdleTimeoutInSeconds { get; set; }
        int ScreenTimeoutInSeconds { get; set; }
    }
}
