// Stand-in for the Service Broker: publishes one MWServices object per database file and the
// admin object on a TCP remoting channel of this machine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;

namespace ServiceBroker
{
    public class Broker : IDisposable
    {
        public const int DefaultPort = 9870;
        public static string DefaultDataFolder { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"); } }

        private static Broker running;
        private static int channelPort;
        private readonly List<MarshalByRefObject> published = new List<MarshalByRefObject>();

        public List<string> Databases { get; private set; }

        /// <summary>
        /// Publishes the databases of dataFolder (one *.xml file each, named as the database) on
        /// tcp://localhost:port/. Idempotent while it runs: a second call returns the running
        /// broker with its bookings; after Stop, a call reloads the data. The process keeps one
        /// TCP channel, which then also serves as its client channel.
        /// </summary>
        public static Broker Start(int port, string dataFolder)
        {
            lock (typeof(Broker))
            {
                if (running != null) return running;
                EnsureChannel(port);
                var broker = new Broker { Databases = new List<string>() };
                var entries = new List<BxServiceBroker.Admin.Data.BrokerDatabaseEntry>();
                foreach (string file in Directory.GetFiles(dataFolder, "*.xml").OrderBy(f => f))
                {
                    string database = Path.GetFileNameWithoutExtension(file);
                    var services = new MWServices(PlantData.Load(file));
                    broker.Publish(services, database);
                    broker.Databases.Add(database);
                    entries.Add(new BxServiceBroker.Admin.Data.BrokerDatabaseEntry { DatabaseName = database, CompanyName = services.CompanyName });
                }
                broker.Publish(new BrokerAdmin(Environment.MachineName + ":" + port, entries), "BrokerAdmin");
                return running = broker;
            }
        }

        private static void EnsureChannel(int port)
        {
            IChannel existing = ChannelServices.GetChannel("tcp");
            if (existing != null && channelPort == port) return;
            if (existing != null && channelPort != 0)
                throw new InvalidOperationException("This process already serves on port " + channelPort);
            // A client-only channel gives way to the server channel, which also serves as client.
            if (existing != null) ChannelServices.UnregisterChannel(existing);
            var server = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full };
            var properties = new Hashtable { ["port"] = port, ["name"] = "tcp" };
            ChannelServices.RegisterChannel(new TcpChannel(properties, new BinaryClientFormatterSinkProvider(), server), false);
            channelPort = port;
        }

        private void Publish(MarshalByRefObject target, string objectUri)
        {
            RemotingServices.Marshal(target, objectUri);
            published.Add(target);
        }

        /// <summary>
        /// Withdraws the published objects (the channel stays for the next Start); bookings made
        /// while it ran are dropped.
        /// </summary>
        public void Stop()
        {
            lock (typeof(Broker))
            {
                foreach (var target in published) RemotingServices.Disconnect(target);
                published.Clear();
                if (running == this) running = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
