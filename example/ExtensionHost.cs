using System;
using Crestron.SimplSharp;
using ExtensionSolution;
using Newtonsoft.Json;

namespace Example
{
    /// <summary>
    /// The home-automation host's part for the extension: it creates it, hands it the address, prints each value
    /// it commits as "key = value" and taps its list items and runs console lines from text lines.
    /// </summary>
    public class ExtensionHost
    {
        public readonly Extension Extension = new Extension();

        public ExtensionHost(string ipAddress, Action<string> print)
        {
            Extension.Committed += (key, value) => print(key + " = " + JsonConvert.SerializeObject(value));
            Extension.Initialize(new IPAddress(ipAddress), 50000);
        }

        /// <summary>
        /// Runs "select LABEL" (a tap on that item of the mode list) or "console TEXT"; false when the line is
        /// neither.
        /// </summary>
        public bool Run(string line)
        {
            string[] words = line.Split(new char[] { ' ' }, 2);
            if (words.Length < 2) return false;
            if (words[0] == "select")
            {
                Extension.Command("listButtonID", new string[] { words[1] });
            }
            else if (words[0] == "console")
            {
                Extension.ConsoleCommand(words[1]);
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
