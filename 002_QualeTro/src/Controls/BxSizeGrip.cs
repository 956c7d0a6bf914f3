using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    public class BxSizeGrip : Control
    {
        public int MinWidth { get; set; }
        public int MinHeight { get; set; }
    }
}
