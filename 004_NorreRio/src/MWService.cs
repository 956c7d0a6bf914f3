using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorreRio
{
    // Unqualified "new MWService()" at 29 sites in 004; BLServices.MWService at 2 sites (gaps-004-logic.md 1.0 c).
    public class MWService : IDisposable
    {
        // Inferred wiring (AppLogic.cs:37-38, class BLServicesFactory):
        // Instance = BLServicesFactory.GetCurrentService(AppLogic.Me.BLServerCfg, AppLogic.Me.UIConnector.DemoMode);
        public MWService() { }
        public BXMWServices.IMWServices Instance { get; private set; }
        public void Dispose() { }
    }
}
