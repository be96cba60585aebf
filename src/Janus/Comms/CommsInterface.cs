namespace Janus.Comms
{
    /// <summary>
    /// A link to a device, as a message handler uses it: it opens and closes the link, sends bytes through it,
    /// and hears the link's state and the bytes that arrive.
    /// </summary>
    public interface CommsInterface
    {
        event Socket.J_SocketStatusChangeEventHandler SocketStatusChange;
        event Socket.J_SocketRXEventHandler DataRX;
        void Connect();
        void Disconnect();
        void SendDataASync(byte[] theData);
    }
}
