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
    // IScreenEventsCommon is a convenience of this sketch: no file names it. OnLoad/OnUnload are
    // overrides in each Events class; OnTimeOut comes from EventsBase.
    public interface IScreenEventsCommon { void OnLoad(); void OnUnload(); void OnTimeOut(); }
}
