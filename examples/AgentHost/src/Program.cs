// The example host's command line: mono AgentHost.exe [outbox|inbox] runs one pass over the pending
// items of that queue (outbox when none is given), with the agents named in App.config.
using System;
using System.Configuration;

namespace AgentHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string queue = args.Length > 0 ? args[0] : "outbox";
            var host = new DispatcherHost(ConfigurationManager.AppSettings, Console.WriteLine);
            switch (queue)
            {
                case "outbox":
                    host.ProcessOutbox();
                    return 0;
                case "inbox":
                    host.ProcessInbox();
                    return 0;
                default:
                    Console.Error.WriteLine("usage: mono AgentHost.exe [outbox|inbox]");
                    return 2;
            }
        }
    }
}
