using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Crestron.Logos.SplusObjects;
using UserModule_IXRONEX;

namespace Example
{
    /// <summary>
    /// The wiring program's part for the user module: it creates the module, gives it its parameter and starts
    /// it, names each signal after the module's field, prints each output change as "NAME = value" and drives
    /// the inputs from text lines.
    /// </summary>
    public class ModuleHost
    {
        // the join of the module's IP_ADDRESS parameter
        private const uint IP_ADDRESS = 10;
        private readonly Dictionary<string, object> _inputs = new Dictionary<string, object>();
        private readonly Action<string> _print;
        public readonly UserModuleClass_IXRONEX Module;

        public ModuleHost(string ipAddress, Action<string> print)
        {
            _print = print;
            Module = new UserModuleClass_IXRONEX();
            Module.Parameters[IP_ADDRESS] = ipAddress;
            Module.LogosSplusInitialize();
            foreach (FieldInfo field in typeof(UserModuleClass_IXRONEX).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                object signal = field.GetValue(Module);
                InOutArray<StringOutput> outputs = signal as InOutArray<StringOutput>;
                InOutArray<DigitalInput> inputs = signal as InOutArray<DigitalInput>;
                for (uint i = 1; outputs != null && i <= outputs.Count; i++) _watch(outputs[i], field.Name + "[" + i + "]");
                for (uint i = 1; inputs != null && i <= inputs.Count; i++) _inputs[field.Name + "[" + i + "]"] = inputs[i];
                if (signal is OutputSignal) _watch((OutputSignal)signal, field.Name);
                if (signal is DigitalInput || signal is AnalogInput || signal is StringInput) _inputs[field.Name] = signal;
            }
            Module.FunctionMain(null);
        }

        private void _watch(OutputSignal output, string name)
        {
            output.Changed += value => _print(name + " = " + Regex.Replace(value, @"[^\x20-\x7E]", c => "\\x" + ((int)c.Value[0]).ToString("X2")));
        }

        /// <summary>
        /// Runs "push NAME", "analog NAME value" or "serial NAME text"; false when the line is none of them.
        /// </summary>
        public bool Run(string line)
        {
            string[] words = line.Split(new char[] { ' ' }, 3);
            object input;
            ushort value;
            if (words.Length < 2 || !_inputs.TryGetValue(words[1], out input)) return false;

            if (words[0] == "push" && input is DigitalInput)
            {
                ((DigitalInput)input).Set(1);
                ((DigitalInput)input).Set(0);
            }
            else if (words[0] == "analog" && input is AnalogInput && words.Length == 3 && ushort.TryParse(words[2], out value))
            {
                ((AnalogInput)input).Set(value);
            }
            else if (words[0] == "serial" && input is StringInput)
            {
                string text = words.Length == 3 ? words[2] : "";
                ((StringInput)input).Set(Regex.Replace(text, @"\\x([0-9A-Fa-f]{2})", c => ((char)Convert.ToByte(c.Groups[1].Value, 16)).ToString()));
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
