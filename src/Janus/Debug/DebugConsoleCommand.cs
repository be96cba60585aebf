using System;

namespace Janus.Debug
{
    /// <summary>
    /// A console line that reached the DebugBroadcaster, split into its words.
    /// </summary>
    public class DebugConsoleCommand : EventArgs
    {
        public string[] CommandParams { get; private set; }

        public DebugConsoleCommand(string[] commandParams)
        {
            CommandParams = commandParams;
        }
    }
}
