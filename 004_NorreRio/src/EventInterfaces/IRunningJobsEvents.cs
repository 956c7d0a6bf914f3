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
    public interface IRunningJobsEvents : IScreenEventsCommon
    {
        void OnLogout(); void OnActivate(); void OnResourceIDScanned(string resourceID); void OnResourceSelect(string resourceID);
        void OnStartClick(); void OnStopSelectedJob(); void OnBreakSelectedJob();
    }
}
