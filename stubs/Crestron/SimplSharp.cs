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

        public static implicit operator string(SimplSharpString value)
        {
            return value._value;
        }

        public override string ToString()
        {
            return _value;
        }
    }

    /// <summary>
    /// A device's network address as the host hands it to a driver.
    /// </summary>
    public class IPAddress
    {
        private readonly System.Net.IPAddress _address;

        public IPAddress(string address)
        {
            _address = System.Net.IPAddress.Parse(address);
        }

        public override string ToString()
        {
            return _address.ToString();
        }
    }

    /// <summary>
    /// The program's start-up settings; ResolveHostName turns a host name into an address.
    /// </summary>
    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName { get; set; }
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
