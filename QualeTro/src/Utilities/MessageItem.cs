/*
 * Describes one log entry and exposes display-ready views of it: an icon picked by message type,
 * the time of day and the calendar date.
 */
using System;
using System.Drawing;
using AppLogicBaseInterfaces;

namespace QualeTro.Utilities
{
    public class MessageItem
    {
        public MessageType MessageType { get; set; }
        public string Source { get; set; }
        public string Text { get; set; }
        public DateTime Time { get; set; }
        public Bitmap UIMessageType
        {
            get
            {
                switch (MessageType)
                {
                    case MessageType.Error: return Properties.Resources.Error;
                    case MessageType.Warning: return Properties.Resources.Warning;
                    case MessageType.Information: return Properties.Resources.Info;
                    // Any message type other than error, warning or information has no icon.
                    default: return null;
                }
            }
        }
        public TimeSpan UITime { get { return Time - Time.Date; } }
        public DateTime UIDate { get { return Time.Date; } }
    }
}
