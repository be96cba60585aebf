using Crestron.RAD.Common.Interfaces;
using Crestron.RAD.Common.Transports;
using Crestron.RAD.DeviceTypes.RADAVReceiver;
using Crestron.SimplSharp;

namespace AVReceiverSolution
{
    /// <summary>
    /// The driver the host creates for a receiver on the network; zone 2 is its one extra zone.
    /// </summary>
    public class AVRTcp : AVR, ITcp
    {
        public int Port { get; private set; }

        public void Initialize(IPAddress ipAddress, int port)
        {
            Port = port;
            ReceiverProtocol = new AVRProtocol(new TcpTransport(), 0, ipAddress.ToString(), port);
            AvrZoneData driverData = new AvrZoneData();
            driverData.AvrZone.Add(new AAvrZone());
            ReceiverProtocol.Initialize(driverData);
        }
    }
}
