// Stand-in for the home-automation host's driver framework (Crestron.RAD): only the members this project calls.
using System;

namespace Crestron.RAD.Common.Transports
{
    /// <summary>
    /// A driver's link to its device; ConnectionChanged tells the driver when the link comes up or goes down.
    /// </summary>
    public abstract class ATransportDriver
    {
        public Action<bool> ConnectionChanged { get; set; }

        public abstract void SendMethod(string message, object[] parameters);

        public abstract void Start();

        public abstract void Stop();
    }

    /// <summary>
    /// The host's TCP link for a driver; the drivers here open their own socket, so it does nothing.
    /// </summary>
    public class TcpTransport : ATransportDriver
    {
        public override void SendMethod(string message, object[] parameters)
        {
        }

        public override void Start()
        {
        }

        public override void Stop()
        {
        }
    }
}
