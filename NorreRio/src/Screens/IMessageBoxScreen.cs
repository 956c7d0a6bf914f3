/*
 * The message box view. One call sets the message type, the text and the captions of up to three
 * buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BXMWData;

namespace NorreRio.Screens
{
    public interface IMessageBoxScreen : IBXMWScreenBase
    {
        void SetCaptions(MessageType messageType, string message, string button1Caption, string button2Caption, string button3Caption);
        void CloseScreen();
    }
}
