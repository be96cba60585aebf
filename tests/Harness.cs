/*
 * Runs an AVRCS under test either bare, with its output callbacks wired, or behind a user-module,
 * driver or extension front end, and turns all it reports into text lines. The static constructor
 * installs a single HttpCwsServer on WebPort before any harness exists. The chosen constructor
 * then sets Avr and, for a front end, the `_run` interpreter that Run feeds. Reports arrive on
 * other threads, so tests poll with WaitFor or Wait rather than reading at once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using AVReceiverSolution;
using AvrDevice;
using Crestron.SimplSharp.WebScripting;
using Example;
using Janus.CWS;
using Janus.Crestron.Alvezo.AVR10_Series;
using UserModule_IXRONEX;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// An AVRCS as a program joins it (web-scripting server first, then the driver and its outputs), with
    /// each output recorded as a line: "D1=1", "A4=15", "S2=CONNECTED", "S1[3]=Radio"; or a front end (user
    /// module, driver, extension) as the example's host runs it, what it reports recorded as the host prints it:
    /// "CONNECTED = 1".
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public const int WebPort = 8081;
        public readonly AVRCS Avr;
        public readonly ModuleHost Module;
        public readonly DriverHost Driver;
        public readonly ExtensionHost Extension;
        private readonly Func<string, bool> _run;
        private readonly List<string> _lines = new List<string>();

        /// <summary>
        /// Runs once per process, so every harness shares one server on WebPort; the assembly
        /// attribute turns off parallel tests so they do not overlap on it.
        /// </summary>
        static Harness()
        {
            CwsServer.hcwsServer = new HttpCwsServer(WebPort);
        }

        public Harness()
        {
            Avr = new AVRCS();
            // For example, join 1 set to 1 is recorded as "D1=1".
            Avr.DigitalOutCallbackFn = (join, value) => _add("D" + join + "=" + value);
            Avr.AnalogOutCallbackFn = (join, value) => _add("A" + join + "=" + value);
            Avr.StrOutCallbackFn = (join, text) => _add("S" + join + "=" + text);
            Avr.StrOutArrayCallbackFn = (join, index, text) => _add("S" + join + "[" + index + "]=" + text);
        }

        /// <summary>
        /// Any frontEnd other than "driver" or "extension" falls through to the user module; the
        /// parameterless constructor leaves `_run` null, so Run needs this one.
        /// </summary>
        public Harness(string ipAddress, string frontEnd = "module")
        {
            if (frontEnd == "driver")
            {
                Driver = new DriverHost(ipAddress, _add);
                Avr = ((AVRProtocol)Driver.Driver.ReceiverProtocol).instance;
                _run = Driver.Run;
                return;
            }
            if (frontEnd == "extension")
            {
                Extension = new ExtensionHost(ipAddress, _add);
                Avr = Extension.Extension._instance;
                _run = Extension.Run;
                return;
            }
            Module = new ModuleHost(ipAddress, _add);
            // Reads the private field AVRCSINSTANCE by reflection; GetField returns null if the
            // field does not exist, and the GetValue call then throws.
            Avr = (AVRCS)typeof(UserModuleClass_IXRONEX).GetField("AVRCSINSTANCE", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Module.Module);
            _run = Module.Run;
        }

        /// <summary>
        /// Runs the host's input lines, "push NAME" or "SetVolume 40" and the like.
        /// </summary>
        public void Run(params string[] lines)
        {
            foreach (string line in lines)
            {
                // `_run` returns false for a line its front end cannot interpret; that line
                // becomes the exception's message.
                if (!_run(line)) throw new ArgumentException(line);
            }
        }

        private void _add(string line)
        {
            // Callbacks come from input-handler threads while the test reads, so every access to
            // `_lines` takes this lock.
            lock (_lines) _lines.Add(line);
        }

        public int Count(string line)
        {
            lock (_lines) return _lines.FindAll(l => l == line).Count;
        }

        public List<string> Lines(string prefix)
        {
            lock (_lines) return _lines.FindAll(l => l.StartsWith(prefix));
        }

        /// <summary>
        /// For example, WaitFor("D1=1", 2) is true once two such lines are recorded, or false after
        /// 5000 ms.
        /// </summary>
        public bool WaitFor(string line, int count = 1, int ms = 5000)
        {
            return Wait(() => Count(line) >= count, ms);
        }

        public static bool Wait(Func<bool> condition, int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Time is checked only between 20 ms polls, so a false result can come a little
                // after ms.
                if (watch.ElapsedMilliseconds > ms) return false;
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// What the console got while the action ran.
        /// </summary>
        public static string Printed(Action action)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            // Synchronized because handler threads may print at the same time; finally restores
            // the console even when action throws.
            Console.SetOut(TextWriter.Synchronized(printed));
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return printed.ToString();
        }

        /// <summary>
        /// The receiver stand-in's frames as "&lt;- 21 01 ..." (received) and "-&gt; ..." (sent).
        /// </summary>
        public static List<string> Record(Receiver device)
        {
            List<string> frames = new List<string>();
            device.FrameLogged += (direction, frame) =>
            {
                // BitConverter gives "21-01"; replacing the dashes gives "21 01".
                lock (frames) frames.Add(direction + " " + BitConverter.ToString(frame).Replace('-', ' '));
            };
            return frames;
        }

        public static int Count(List<string> frames, string prefix)
        {
            lock (frames) return frames.FindAll(f => f.StartsWith(prefix)).Count;
        }

        public void Dispose()
        {
            Avr.Dispose();
        }
    }
}
