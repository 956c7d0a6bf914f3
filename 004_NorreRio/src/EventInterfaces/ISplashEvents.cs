using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using BXMWData;
using NorreRio.Screens;

namespace NorreRio.EventInterfaces
{
    public interface ISplashEvents : IScreenEventsCommon { void OnFinished(); }
}
