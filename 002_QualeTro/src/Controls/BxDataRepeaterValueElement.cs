using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTro.Controls
{
    public class BxDataRepeaterValueElement : Control
    {
        public string DataField { get; set; }
        public QualeTro.Utilities.Types ValueType { get; set; }
        public string UoM { get; set; }
        public QualeTro.Utilities.UoMAlignment UoMAlignment { get; set; }
        public QualeTro.Utilities.Ellipsize Ellipsize { get; set; }
        public new bool Visible { get; set; }   // must report the element's own flag (template panels are hidden)
        public void Render(Graphics g, Rectangle r, string text) { }
        public void RenderImage(Graphics g, Rectangle r, Image image) { }
    }
}
