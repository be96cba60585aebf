using System.Text;
using Crestron.SimplSharp;

namespace Janus.Comms
{
    /// <summary>
    /// A serial port driven by the program: bytes to send go out through SerialTxDelegate, bytes received come
    /// in through SimplRxSerialMessage. The link counts as up once opened.
    /// </summary>
    public class J_SerialPort : CommsInterface
    {
        internal StringParamDelegate SerialTxDelegate { get; set; }

        public event Socket.J_SocketStatusChangeEventHandler SocketStatusChange;
        public event Socket.J_SocketRXEventHandler DataRX;

        public void Connect()
        {
            if (SocketStatusChange != null) SocketStatusChange(this, true);
        }

        public void Disconnect()
        {
            if (SocketStatusChange != null) SocketStatusChange(this, false);
        }

        public void SendDataASync(byte[] theData)
        {
            if (SerialTxDelegate != null) SerialTxDelegate(Encoding.Latin1.GetString(theData));
        }

        /// <summary>
        /// Bytes received on the serial port, one char each.
        /// </summary>
        public void SimplRxSerialMessage(string msg)
        {
            if (DataRX != null) DataRX(this, Encoding.Latin1.GetBytes(msg));
        }
    }
}
