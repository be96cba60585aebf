// The host's part for trying the front ends by hand:
//   dotnet run --project example -- module <ip> [web port]      (ip "" selects the serial link)
//   dotnet run --project example -- driver <ip> [web port]
//   dotnet run --project example -- extension <ip> [web port]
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
            if (args.Length < 2 || (args[0] != "module" && args[0] != "driver" && args[0] != "extension"))
            {
                Console.WriteLine("usage: example module|driver|extension <ip> [web port]");
                return 1;
            }
            CwsServer.hcwsServer = new HttpCwsServer(args.Length > 2 ? int.Parse(args[2]) : 8080);
            Func<string, bool> run = (args[0] == "driver") ? new DriverHost(args[1], Console.WriteLine).Run
                : (args[0] == "extension") ? new ExtensionHost(args[1], Console.WriteLine).Run
                : new ModuleHost(args[1], Console.WriteLine).Run;

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0 && !run(line))
                {
                    Console.WriteLine((args[0] == "driver") ? "? COMMAND [args] (e.g. SetVolume 40, SetAudioInput SetSat) | attr \"ID\" value"
                        : (args[0] == "extension") ? "? select LABEL | console TEXT"
                        : "? push NAME | push NAME[i] | analog NAME value | serial NAME text (\\xNN for any byte)");
                }
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
