using System;
using System.Windows.Forms;
using AppLogicBaseCustomization;
using QualeTro.Controls;
using NorreRio;
using NorreRio.EventInterfaces;
using NorreRio.Screens;
using QualeTro.UI;

namespace RalbeRix.Screens
{
    public partial class MessageBoxScreen : ScreenBase, IMessageBoxScreen
    {
        #region Private fields

        private IMessageBoxEvents ScreenEvents { get; set; }

        #endregion

        #region Constructors

        public MessageBoxScreen()
        {
            InitializeComponent();
            ScreenEvents = AppLogic.Me.GetMessageBoxEvents(this);
        }

        #endregion

        #region ScreenBase overrides

        public override void OnScreenLoad()
        {
            ScreenEvents.OnLoad();
        }

        public override void OnScreenUnload()
        {
            ScreenEvents.OnUnload();
        }

        public override void OnTimeOut()
        {
            ScreenEvents.OnTimeOut();
        }

        #endregion

        #region Public methods required by UILogic

        /// <summary>
        /// Called by the UI connector before the screen loads; msgBoxID comes back to the parent
        /// with the answer.
        /// </summary>
        public void SetupEvent(IMessageBoxParent parentScreen, MessageType messageType, string message, string button1TextID, string button2TextID, string button3TextID, string msgBoxID)
        {
            ScreenEvents.OnSetup(parentScreen, messageType, message, button1TextID, button2TextID, button3TextID, msgBoxID);
        }

        /// <summary>
        /// The message arrives translated, the button captions as text IDs that the buttons
        /// translate; a button whose ID is null is hidden.
        /// </summary>
        public void SetCaptions(MessageType messageType, string message, string button1Caption, string button2Caption, string button3Caption)
        {
            // The type's text ID is both the screen caption and the message's label.
            string typeID = messageType == MessageType.Warning ? "Warning" : messageType == MessageType.Error ? "Error" : "Information";
            Caption = typeID;
            TextMessage.Caption = typeID;
            TextMessage.Text = message;
            SetButton(Button1, button1Caption);
            SetButton(Button2, button2Caption);
            SetButton(Button3, button3Caption);
        }

        public void CloseScreen()
        {
            Close();
        }

        #endregion

        private static void SetButton(BxButton button, string captionID)
        {
            button.Visible = captionID != null;
            if (captionID != null)
                button.Text = captionID;
        }

        #region Events

        private void Button1_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnButtonPressed(1);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnButtonPressed(2);
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            ScreenEvents.OnButtonPressed(3);
        }

        #endregion
    }
}
