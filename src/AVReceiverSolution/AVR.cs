/*
 * Passes connect, disconnect and reconnect to the AVRProtocol held in ReceiverProtocol. If
 * ReceiverProtocol is any other type, the as-cast yields null and each call throws.
 */
using Crestron.RAD.DeviceTypes.RADAVReceiver;

namespace AVReceiverSolution
{
    public abstract class AVR : ABasicAVReceiver 
    {
        public AVR() 
            : base()  
        {

        }

        public override void Connect()
        {
            (ReceiverProtocol as AVRProtocol).doConnect();
        }

        public override void Disconnect()
        {
            (ReceiverProtocol as AVRProtocol).doDisconnect();
        }

        public override void Reconnect()
        {
            (ReceiverProtocol as AVRProtocol).doReconnect();
        }
    }
}
