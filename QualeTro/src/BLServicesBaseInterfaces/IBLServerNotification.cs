namespace BLServicesBaseInterfaces
{
    /// <summary>
    /// Notifications to the server about the client; Quit tells it the client ends.
    /// </summary>
    public interface IBLServerNotification
    {
        void Quit();
    }
}
