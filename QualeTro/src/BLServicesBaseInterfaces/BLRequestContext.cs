using System;

namespace BLServicesBaseInterfaces
{
    /// <summary>
    /// The context sent with every server call; the service, user and language come from the
    /// server configuration the service was built with.
    /// </summary>
    [Serializable]
    public class BLRequestContext { }
}
