using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using AVReceiverSolution;
using Crestron.RAD.Common.Enums;
using Crestron.RAD.DeviceTypes.RADAVReceiver;
using Crestron.SimplSharp;
using Newtonsoft.Json;

namespace Example
{
    /// <summary>
    /// The home-automation host's part for the AV-receiver driver: it creates the driver, hands it the address,
    /// connects it, prints each state its protocol reports as "State = value" and calls the protocol's commands
    /// by name from text lines.
    /// </summary>
    public class DriverHost
    {
        public readonly AVRTcp Driver = new AVRTcp();

        public DriverHost(string ipAddress, Action<string> print)
        {
            Driver.Initialize(new IPAddress(ipAddress), 50000);
            Driver.ReceiverProtocol.StateChanged += (state, value) => print(state + " = " + JsonConvert.SerializeObject(value));
            Driver.ReceiverProtocol.AvrZoneData.AvrZone[0].StateChanged += zone => print("Zone2 = " + JsonConvert.SerializeObject(zone));
            Driver.Connect();
        }

        /// <summary>
        /// Runs "COMMAND args..." (a public method of the protocol; the zone is filled in) or "attr ID value";
        /// a word with spaces goes in double quotes. False when the line is neither.
        /// </summary>
        public bool Run(string line)
        {
            List<string> words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToList();
            if (words[0] == "attr" && words.Count == 3)
            {
                Driver.ReceiverProtocol.SetUserAttribute(words[1], words[2]);
                return true;
            }
            Queue<string> args = new Queue<string>(words.Skip(1));
            MethodInfo method = Driver.ReceiverProtocol.GetType().GetMethods().FirstOrDefault(m => m.Name == words[0]
                && m.GetParameters().Count(p => p.ParameterType != typeof(CommonCommandGroupType)) == args.Count);
            if (method == null) return false;
            try
            {
                method.Invoke(Driver.ReceiverProtocol, method.GetParameters().Select(p =>
                    p.ParameterType == typeof(CommonCommandGroupType) ? CommonCommandGroupType.Zone2
                    : p.ParameterType.IsEnum ? Enum.Parse(p.ParameterType, args.Dequeue())
                    : Convert.ChangeType(args.Dequeue(), p.ParameterType)).ToArray());
                return true;
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidCastException || e is OverflowException)
            {
                return false;
            }
        }
    }
}
