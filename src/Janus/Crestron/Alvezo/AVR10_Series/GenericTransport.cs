/*
 * A transport that sends nothing: SendMethod discards every message, and Start and Stop only
 * report connected or disconnected through ConnectionChanged when a handler is attached.
 */
using Crestron.SimplSharp;
using Crestron.RAD.Common.Transports;

namespace Janus.Crestron.Alvezo.AVR10_Series
{
    public class GenericTransport : ATransportDriver
    {		
        public override void SendMethod(string message, object[] parameters)
        {
        }
		
        public override void Start()
        {
            if (ConnectionChanged != null)
            {
                ConnectionChanged(true);
            }
        }
		
        public override void Stop()
        {
            if (ConnectionChanged != null)
            {
                ConnectionChanged(false);
            }
        }
		
    }
}
