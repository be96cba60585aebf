// Stand-in for the AV receiver, as a console program: dotnet run --project stubs/AvrDevice -- [address] [port]
// It prints each frame it gets and sends in hex. A line "zone code data..." in hex (e.g. "01 1D 05") plays a
// change on the receiver: it is stored and sent unasked. It runs until stopped.
using System;
using System.Globalization;

namespace AvrDevice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 50000;
            using (Receiver device = new Receiver(address, port))
            {
                device.FrameLogged += (direction, frame) => Console.WriteLine(direction + " " + BitConverter.ToString(frame).Replace('-', ' '));
                Console.WriteLine("Receiver stand-in on " + address + ":" + port);

                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        byte[] data = new byte[Math.Max(0, words.Length - 2)];
                        for (int i = 0; i < data.Length; i++) data[i] = byte.Parse(words[i + 2], NumberStyles.HexNumber);
                        device.Report(byte.Parse(words[0], NumberStyles.HexNumber), byte.Parse(words[1], NumberStyles.HexNumber), data);
                    }
                    catch (Exception)
                    {
                        Console.WriteLine("type: zone code data... in hex, e.g. 01 1D 05");
                    }
                }
                // no more input (e.g. started in the background): go on serving until stopped
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
