// Stand-in for the Service Broker (the real middleware server cannot be had): a console program
// that serves the program's IMWServices from the XML databases in its Data folder.
// Usage: ServiceBroker.exe [port (default 9870)] [dataFolder (default Data beside the program)]
using System;
using System.Threading;

namespace ServiceBroker
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : Broker.DefaultPort;
            string dataFolder = args.Length > 1 ? args[1] : Broker.DefaultDataFolder;
            Broker broker = Broker.Start(port, dataFolder);
            foreach (string database in broker.Databases)
                Console.WriteLine("Serving tcp://localhost:{0}/{1}", port, database);
            Console.WriteLine("Service Broker stand-in running; stop it with Ctrl+C.");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
