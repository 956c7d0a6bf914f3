using NorreRio.Screens;

namespace NorreRio.EventInterfaces
{
    /// <summary>
    /// Events raised by the message box. OnSetup must be called before the box loads; buttons count from 1.
    /// </summary>
    public interface IMessageBoxEvents
    {
        void OnLoad();
        void OnUnload();
        void OnTimeOut();
        void OnButtonPressed(int buttonID);
        void OnSetup(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1Caption, string button2Caption, string button3Caption, string id);
    }
}
