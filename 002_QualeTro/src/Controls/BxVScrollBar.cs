using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    public class BxVScrollBar : Control
    {
        public int Value { get; set; }
        public int Maximum { get; set; }
        public int SmallChange { get; set; }
        public event EventHandler ValueChanged;
    }
}
