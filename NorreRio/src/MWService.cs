using System;

namespace NorreRio
{
    /// <summary>
    /// One use of the middleware server: Instance is the service of the current server
    /// configuration (null in demo mode). Use it in a using block.
    /// </summary>
    public class MWService : IDisposable
    {
        public MWService()
        {
            Instance = BLServicesFactory.GetCurrentService(AppLogic.Me.BLServerCfg, AppLogic.Me.UIConnector.DemoMode);
        }

        public BXMWServices.IMWServices Instance { get; private set; }

        public void Dispose()
        {
            Instance = null;
        }
    }
}
