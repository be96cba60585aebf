// Stand-in for the control processor's runtime (Crestron.SimplSharp): only the members this project calls.
using System;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// A string as the runtime hands it between modules and libraries.
    /// </summary>
    public class SimplSharpString
    {
        private readonly string _value;

        public SimplSharpString(string value)
        {
            _value = value ?? "";
        }

        public static implicit operator SimplSharpString(string value)
        {
            return new SimplSharpString(value);
        }

        public override string ToString()
        {
            return _value;
        }
    }

    /// <summary>
    /// The processor's console; here the process's standard output.
    /// </summary>
    public static class CrestronConsole
    {
        public static void PrintLine(string message)
        {
            Console.WriteLine(message);
        }
    }
}
