using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppLogicBaseInterfaces
{
    public enum ScreenMode { Normal, Dialog, Grid }
}
