using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AppLogicBaseInterfaces
{
    public interface IMScreenServices
    {
        ScreenMode ScreenMode { get; set; }
        ScreenState ScreenState { get; set; }
        int IdleTimeoutInSeconds { get; set; }
        int ScreenTimeoutInSeconds { get; set; }
    }
}
