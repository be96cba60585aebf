// The host's part for trying the front ends by hand:
//   dotnet run --project example -- module <ip> [web port]      (ip "" selects the serial link)
using System;
using System.Threading;
using Crestron.SimplSharp.WebScripting;
using Janus.CWS;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2 || args[0] != "module")
            {
                Console.WriteLine("usage: example module <ip> [web port]");
                return 1;
            }
            CwsServer.hcwsServer = new HttpCwsServer(args.Length > 2 ? int.Parse(args[2]) : 8080);
            ModuleHost host = new ModuleHost(args[1], Console.WriteLine);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0 && !host.Run(line))
                {
                    Console.WriteLine("? push NAME | push NAME[i] | analog NAME value | serial NAME text (\\xNN for any byte)");
                }
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
