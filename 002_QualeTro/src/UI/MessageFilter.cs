using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.UI
{
    class MessageFilter : IMessageFilter
    {
        public MessageFilter(MainForm form) { }
        public bool PreFilterMessage(ref Message m) { return false; }
    }
}
