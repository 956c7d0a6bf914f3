// Stand-in for the Service Broker client library: reaches the broker's admin object over TCP
// remoting, with at most one TCP channel per process.
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace BxServiceClientLib
{
    internal static class RemotingClient
    {
        internal const string AdminObjectUri = "BrokerAdmin";

        /// <summary>
        /// The admin object of the broker at serverUri (e.g. tcp://localhost:9870/).
        /// </summary>
        internal static IBrokerAdmin GetAdmin(Uri serverUri)
        {
            lock (typeof(RemotingClient))
            {
                if (ChannelServices.GetChannel("tcp") == null)
                    ChannelServices.RegisterChannel(new TcpClientChannel(), false);
            }
            return (IBrokerAdmin)Activator.GetObject(typeof(IBrokerAdmin), new Uri(serverUri, AdminObjectUri).ToString());
        }
    }
}
