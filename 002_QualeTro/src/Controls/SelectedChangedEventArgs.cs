using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs(object item, int index, bool selected) { }
    }
}
