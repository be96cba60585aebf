using System;
using Crestron.SimplSharp;
using Crestron.SimplSharp.WebScripting;

namespace Janus.Debug
{
    /// <summary>
    /// Named debug output. One level, set by the console line "debug &lt;level&gt;" (off, e, w, i, d, v; e at
    /// start), governs every Debug object. Lines go to the processor console, to the UDP listeners attached
    /// through DebugBroadcaster, and to the custom logger that OnCheckCustomLogger returns.
    /// </summary>
    public class Debug
    {
        private static readonly string[] _levels = { "off", "e", "w", "i", "d", "v" };
        private static int _level = 1;
        private readonly string _name;

        /// <summary>
        /// Asked on each line for a logger that also gets it; null, or a null answer, means none.
        /// </summary>
        public Func<Debug, Action<string>> OnCheckCustomLogger { get; set; }

        static Debug()
        {
            DebugBroadcaster.Get().ConsoleCommand += (sender, command) => ConsoleCommand(command.CommandParams);
        }

        public Debug(string name)
        {
            _name = name;
        }

        public void e(string msg) { _print(1, msg); }
        public void w(string msg) { _print(2, msg); }
        public void i(string msg) { _print(3, msg); }
        public void d(string msg) { _print(4, msg); }
        public void v(string msg) { _print(5, msg); }

        /// <summary>
        /// Prints bytes in hex at the verbose level.
        /// </summary>
        public void dbin(string label, byte[] data)
        {
            _print(5, label + " " + hexify(data));
        }

        private void _print(int level, string msg)
        {
            if (level > _level) return;

            string line = string.Format("[{0}] {1} : {2}", _levels[level].ToUpper(), _name, msg);
            ConsoleOut(line);

            Func<Debug, Action<string>> check = OnCheckCustomLogger;
            Action<string> log = (check == null) ? null : check(this);
            if (log != null) log(line);
        }

        /// <summary>
        /// Bytes as two hex digits each, separated by spaces.
        /// </summary>
        public static string hexify(byte[] data)
        {
            return BitConverter.ToString(data).Replace('-', ' ');
        }

        /// <summary>
        /// Prints whatever the level, to the console and the UDP listeners.
        /// </summary>
        public static void ConsoleOut(string msg)
        {
            CrestronConsole.PrintLine(msg);
            DebugBroadcaster.Get().Send(msg + "\r\n");
        }

        /// <summary>
        /// Takes the words of a console line "debug &lt;level&gt;"; a known level is set, and the level in force
        /// is printed.
        /// </summary>
        public static void ConsoleCommand(string[] args)
        {
            int level = (args.Length > 1) ? Array.IndexOf(_levels, args[1].ToLower()) : -1;
            if (level >= 0) _level = level;
            ConsoleOut("debug level " + _levels[_level] + " (off, e, w, i, d, v)");
        }

        /// <summary>
        /// Hands a web request for the debug route to the DebugBroadcaster.
        /// </summary>
        public void BroadcastSetupFromContext(HttpCwsContext context)
        {
            DebugBroadcaster.Get().ProcessRequest(context);
        }
    }
}
