/*
 * Drives a message-box screen. OnSetup stores the parent, message type, text, three button
 * captions and an ID, and OnLoad hands the type, text and captions to the screen. A button press
 * closes the box and reports the button together with the ID to the parent. OnSetup therefore has
 * to run before OnLoad, or SetCaptions receives unset values.
 */
using NorreRio.Screens;
using System;

namespace NorreRio.Events
{
    public class MessageBoxEvents : EventsBase, NorreRio.EventInterfaces.IMessageBoxEvents
    {
        /// <summary>
        /// Receives the answer in OnButtonPressed. It is null until OnSetup runs, so a press before
        /// setup throws, and the exception goes to UI.HandleException.
        /// </summary>
        protected IMessageBoxParent ParentScreen       { get; set; }
        protected MessageType       MessageType        { get; set; }
        protected string            Message            { get; set; }
        protected string            Button1Caption     { get; set; }
        protected string            Button2Caption     { get; set; }
        protected string            Button3Caption     { get; set; }
        /// <summary>
        /// Returned along with the button ID so that a parent showing several boxes can tell which
        /// one answered.
        /// </summary>
        protected string            Id                 { get; set; }
 
        protected new IMessageBoxScreen Screen
        {
            get { return (IMessageBoxScreen)base.Screen; }
        }

        public MessageBoxEvents(IMessageBoxScreen messageBoxScreen)
            : base(messageBoxScreen)
        { }

        public override void OnLoad()
        {
            try
            {
                base.OnLoad();
                Screen.SetCaptions(MessageType, Message, Button1Caption, Button2Caption, Button3Caption);
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public override void OnUnload()
        {
            try
            {
                base.OnUnload();
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnButtonPressed(int buttonID)
        {
            try
            {
                // The box is closed first, so if CloseScreen throws, the parent never receives the
                // answer.
                Screen.CloseScreen();
                ParentScreen.SetMessageBoxAnswer(buttonID, Id);
            }
            catch(Exception ex)
            {
                UI.HandleException(ex);
            }
        }

        public void OnSetup(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1Caption, string button2Caption, string button3Caption, string id)
        {
            ParentScreen   = parentScreen;
            MessageType    = messageType;
            Message        = message;
            Button1Caption = button1Caption;
            Button2Caption = button2Caption;
            Button3Caption = button3Caption;
            Id             = id;
        }
    }
}
