using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronSockets; 				// for SIMPL structs and enums

namespace Janus.Comms
{
    /// <summary>
    /// A delegate method to handle a simplsharpstring param
    /// </summary>
    /// <param name="str"></param>
    internal delegate void StringParamDelegate(SimplSharpString str);

    /// <summary>
    /// The delegate types of the comms layer's events.
    /// </summary>
    public static class Socket
    {
        /// <summary>
        /// The link came up (true) or went down (false)
        /// </summary>
        public delegate void J_SocketStatusChangeEventHandler(CommsInterface comms, bool connected);
        /// <summary>
        /// Bytes arrived
        /// </summary>
        public delegate void J_SocketRXEventHandler(CommsInterface comms, byte[] data);
        /// <summary>
        /// Bytes went out
        /// </summary>
        public delegate void J_SocketTXEventHandler(CommsInterface comms, byte[] data);
    }
   
    /// <summary>
    /// Contract for a network client used by the comms layer. It extends CommsInterface, so it also
    /// carries that interface's members, and it is IDisposable, so whoever creates an instance must
    /// dispose of it.
    /// </summary>
    internal interface SocketClient : CommsInterface, IDisposable
    {
        /// <summary>
        /// The listening port destination for the purposes of sockets
        /// </summary>
        int Port { get; }
        /// <summary>
        /// Get the remote address
        /// </summary>
        string RemoteAddress { get; }
        /// <summary>
        /// Get the local address
        /// </summary>
        string LocalAddress { get; }
        /// <summary>
        /// Raised when the socket status changes
        /// </summary>
        event Socket.J_SocketStatusChangeEventHandler SocketStatusChange;
        /// <summary>
        /// Raised when data is received
        /// </summary>
        event Socket.J_SocketRXEventHandler DataRX;
        /// <summary>
        /// Raised when data is sent
        /// </summary>
        event Socket.J_SocketTXEventHandler DataTX;
        /// <summary>
        /// Send data asynchronously
        /// </summary>
        /// <param name="theData"></param>
        void SendDataASync(byte[] theData);
        /// <summary>
        /// Connects to the given host and port, with an explicit receive buffer size as the extra
        /// argument.
        /// </summary>
        void ConnectTo(string host, int port, int bufferSize);
        /// <summary>
        /// Overload with no buffer size argument, which leaves the buffer size to the
        /// implementation.
        /// </summary>
        void ConnectTo(string host, int port);
    }
}
