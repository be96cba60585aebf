// Stand-in for the control processor's runtime (Crestron.Logos.SplusObjects, SplusLibrary): what a compiled user
// module calls. Inputs hold values and run their handlers, each on its own thread, when the host changes them;
// outputs hold values and tell the host through Changed.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    /// <summary>
    /// A module as the wiring program holds it: its signal lists, its parameters and its start.
    /// </summary>
    public abstract class SplusObject
    {
        /// <summary>
        /// The parameters the wiring program gives, by join; set before LogosSplusInitialize.
        /// </summary>
        public readonly Dictionary<uint, string> Parameters = new Dictionary<uint, string>();

        protected readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected readonly Dictionary<uint, StringParameter> m_ParameterList = new Dictionary<uint, StringParameter>();
        protected object NVRAM;

        public abstract void LogosSplusInitialize();

        public abstract object FunctionMain(object obj);

        internal void Run(List<InputChangeHandlerWrapper> handlers, int arrayIndex)
        {
            SignalEventArgs args = new SignalEventArgs(arrayIndex);
            foreach (InputChangeHandlerWrapper wrapper in handlers.ToArray())
            {
                new Thread(() => wrapper.Handler(args)) { IsBackground = true }.Start();
            }
        }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args)
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode()
        {
            return new SplusExecutionContext();
        }

        protected SplusExecutionContext SplusFunctionMainStartCode()
        {
            return new SplusExecutionContext();
        }

        /// <summary>
        /// The host calls FunctionMain once LogosSplusInitialize has run, so initialisation is complete by then.
        /// </summary>
        protected void WaitForInitializationComplete()
        {
        }

        protected void ObjectCatchHandler(Exception e)
        {
            CrestronConsole.PrintLine(GetType().Name + ": " + e.GetType().Name + ": " + e.Message);
        }

        protected void ObjectFinallyHandler()
        {
        }

        protected void ObjectFinallyHandler(SignalEventArgs args)
        {
        }

        protected void Print(string format, params object[] args)
        {
            CrestronConsole.PrintLine(string.Format(format, args).TrimEnd('\r', '\n'));
        }

        protected void MakeString(CrestronString destination, string format, params object[] args)
        {
            destination.UpdateValue(string.Format(format, args));
        }

        protected void ClearBuffer(CrestronString buffer)
        {
            buffer.UpdateValue("");
        }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    public class SignalEventArgs : EventArgs
    {
        /// <summary>
        /// The position (from 1) of the changed input in its array.
        /// </summary>
        public readonly int ArrayIndex;

        public SignalEventArgs(int arrayIndex)
        {
            ArrayIndex = arrayIndex;
        }
    }

    public class InputChangeHandlerWrapper
    {
        public readonly Func<object, object> Handler;

        public InputChangeHandlerWrapper(Func<object, object> handler, bool flag)
        {
            Handler = handler;
        }
    }

    public class DigitalInput
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        private readonly SplusObject _owner;
        private readonly int _arrayIndex;
        private ushort _value;

        public DigitalInput(uint number, SplusObject owner) : this(number, number, owner)
        {
        }

        public DigitalInput(uint number, uint arrayFirstNumber, SplusObject owner)
        {
            _owner = owner;
            _arrayIndex = (int)(number - arrayFirstNumber) + 1;
        }

        /// <summary>
        /// The host drives the input; a rise from 0 runs the push handlers.
        /// </summary>
        public void Set(ushort value)
        {
            bool pushed = _value == 0 && value != 0;
            _value = value;
            if (pushed) _owner.Run(OnDigitalPush, _arrayIndex);
        }
    }

    public class AnalogInput
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();
        private readonly SplusObject _owner;

        public AnalogInput(uint number, SplusObject owner)
        {
            _owner = owner;
        }

        public ushort UshortValue { get; private set; }

        public void Set(ushort value)
        {
            if (value == UshortValue) return;
            UshortValue = value;
            _owner.Run(OnAnalogChange, 0);
        }
    }

    /// <summary>
    /// A string of bounded length; what does not fit is cut off.
    /// </summary>
    public class CrestronString
    {
        public readonly int MaxLength;
        private string _value = "";

        public CrestronString(int maxLength)
        {
            MaxLength = maxLength;
        }

        public CrestronString(int maxLength, SplusObject owner) : this(maxLength)
        {
        }

        public void UpdateValue(string value)
        {
            lock (this) _value = value.Length > MaxLength ? value.Substring(0, MaxLength) : value;
        }

        internal string Remove(int length)
        {
            lock (this)
            {
                string removed = _value.Substring(0, Math.Min(length, _value.Length));
                _value = _value.Substring(removed.Length);
                return removed;
            }
        }

        public SimplSharpString ToSimplSharpString()
        {
            return ToString();
        }

        public override string ToString()
        {
            lock (this) return _value;
        }

        public static implicit operator string(CrestronString text)
        {
            return text.ToString();
        }

        public static implicit operator SimplSharpString(CrestronString text)
        {
            return text.ToString();
        }
    }

    public class StringInput : CrestronString
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        private readonly SplusObject _owner;

        public StringInput(uint number, int maxLength, SplusObject owner) : base(maxLength)
        {
            _owner = owner;
        }

        /// <summary>
        /// The host sends text; each one runs the change handlers, even when it repeats the last.
        /// </summary>
        public void Set(string value)
        {
            UpdateValue(value);
            _owner.Run(OnSerialChange, 0);
        }
    }

    public class StringParameter : CrestronString
    {
        public StringParameter(uint number, SplusObject owner) : base(255)
        {
            string value;
            UpdateValue(owner.Parameters.TryGetValue(number, out value) ? value : "");
        }
    }

    public abstract class OutputSignal
    {
        public event Action<string> Changed;

        protected void Tell(string value)
        {
            Action<string> changed = Changed;
            if (changed != null) changed(value);
        }
    }

    /// <summary>
    /// A digital or analog output: the host hears of each change of value.
    /// </summary>
    public abstract class LevelOutput : OutputSignal
    {
        private ushort _value;

        public ushort Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                _value = value;
                Tell(value.ToString());
            }
        }
    }

    public class DigitalOutput : LevelOutput
    {
        public DigitalOutput(uint number, SplusObject owner)
        {
        }
    }

    public class AnalogOutput : LevelOutput
    {
        public AnalogOutput(uint number, SplusObject owner)
        {
        }
    }

    /// <summary>
    /// The host hears of every text sent, even when it repeats the last.
    /// </summary>
    public class StringOutput : OutputSignal
    {
        public StringOutput(uint number, SplusObject owner)
        {
        }

        public void UpdateValue(string value)
        {
            Tell(value);
        }
    }

    /// <summary>
    /// Signals of one name, numbered from 1.
    /// </summary>
    public class InOutArray<T>
    {
        private readonly T[] _items;

        public InOutArray(int count, SplusObject owner)
        {
            _items = new T[count];
        }

        public int Count
        {
            get { return _items.Length; }
        }

        public T this[uint index]
        {
            get { return _items[index - 1]; }
            set { _items[index - 1] = value; }
        }
    }

    /// <summary>
    /// Resolves host names for the module's connections.
    /// </summary>
    public class SocketInfo
    {
        public SocketInfo(int number, SplusObject owner)
        {
        }

        public string ResolveHostName(string hostName)
        {
            foreach (System.Net.IPAddress address in Dns.GetHostAddresses(hostName))
            {
                if (address.AddressFamily == AddressFamily.InterNetwork) return address.ToString();
            }
            return hostName;
        }
    }
}

namespace Crestron.Logos.SplusLibrary
{
    using Crestron.Logos.SplusObjects;

    public static class Functions
    {
        public static bool TestForTrue(int value)
        {
            return value != 0;
        }

        public static int BoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// Waits on the calling thread, in units of 10 ms.
        /// </summary>
        public static void Delay(int hundredths)
        {
            Thread.Sleep(hundredths * 10);
        }

        public static int GetLastModifiedArrayIndex(SignalEventArgs args)
        {
            return args.ArrayIndex;
        }

        public static int Length(CrestronString text)
        {
            return text.ToString().Length;
        }

        /// <summary>
        /// Takes the first length characters out of source and returns them.
        /// </summary>
        public static string Remove(int length, CrestronString source)
        {
            return source.Remove(length);
        }

        public static void SetArray(ref ushort[] array, ushort value)
        {
            for (int i = 0; i < array.Length; i++) array[i] = value;
        }
    }
}
