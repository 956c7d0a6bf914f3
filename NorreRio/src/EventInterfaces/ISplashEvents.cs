namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the splash screen.
    /// </summary>
    public interface ISplashEvents
    {
        void OnLoad();
        void OnUnload();
        void OnFinished();
    }
}
