// Stand-in for the home-automation host's extension framework (Crestron.RAD): only the members this project
// calls. It holds what an extension sets until it commits, then tells the host, and hands the host's command
// for an object of the extension's UI back to it.
using System;
using System.Collections.Generic;
using Crestron.RAD.Common.Enums;
using Crestron.RAD.Common.Interfaces.ExtensionDevice;

namespace Crestron.RAD.Common.Enums
{
    public enum OperationResultCode { Success, Error }
}

namespace Crestron.RAD.Common.Interfaces
{
    /// <summary>
    /// A driver the host reaches over a serial port.
    /// </summary>
    public interface ISerial
    {
    }
}

namespace Crestron.RAD.Common.Interfaces.ExtensionDevice
{
    public interface IOperationResult
    {
    }

    public class OperationResult : IOperationResult
    {
        public OperationResult(OperationResultCode code)
        {
        }
    }
}

namespace Crestron.RAD.DeviceTypes.ExtensionDevice
{
    /// <summary>
    /// An extension as the host holds it: the values it sets reach the host on Commit.
    /// </summary>
    public abstract class AExtensionDevice : IDisposable
    {
        private readonly Dictionary<string, object> _changed = new Dictionary<string, object>();
        private bool _connected;

        /// <summary>
        /// Tells the host of each value committed, and of the connection at once.
        /// </summary>
        public event Action<string, object> Committed;

        public int Port { get; set; }

        public bool Connected
        {
            get { return _connected; }
            set
            {
                _connected = value;
                _tell("Connected", value);
            }
        }

        protected void SetValue(string key, object value)
        {
            lock (_changed) _changed[key] = value;
        }

        public void Commit()
        {
            lock (_changed)
            {
                foreach (KeyValuePair<string, object> change in _changed) _tell(change.Key, change.Value);
                _changed.Clear();
            }
        }

        private void _tell(string key, object value)
        {
            if (Committed != null) Committed(key, value);
        }

        /// <summary>
        /// The host's command for an object of the UI, with the values of what was tapped.
        /// </summary>
        public void Command(string objectId, string[] parameters)
        {
            OnCommand(objectId, parameters);
        }

        protected abstract void OnCommand(string objectId, string[] parameters);

        protected abstract IOperationResult SetDriverPropertyValue<T>(string propertyKey, T value);

        protected abstract IOperationResult SetDriverPropertyValue<T>(string objectId, string propertyKey, T value);

        public virtual void Dispose()
        {
        }
    }
}
