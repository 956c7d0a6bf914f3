using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    public class BxDataRepeaterHeader : Control
    {
        public BxDataRepeater DataRepeater { get; set; }
        public void OnChooseMethodClicked() { }
        public void OnSortingModeClicked() { }
    }
}
