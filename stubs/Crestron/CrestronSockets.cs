// Stand-in for the control processor's runtime (Crestron.SimplSharp.CrestronSockets): only the members this
// project calls. UDPServer sends real UDP datagrams to the address and port it was made for.
using System;
using System.Net.Sockets;

namespace Crestron.SimplSharp.CrestronSockets
{
    public class UDPServer : IDisposable
    {
        private readonly string _address;
        private readonly int _port;
        private UdpClient _client;

        public UDPServer(string address, int port, int bufferSize)
        {
            _address = address;
            _port = port;
        }

        public void EnableUDPServer()
        {
            _client = new UdpClient();
        }

        public void DisableUDPServer()
        {
            Dispose();
        }

        public void SendData(byte[] data, int length)
        {
            _client.Send(data, length, _address, _port);
        }

        public void Dispose()
        {
            if (_client != null)
            {
                _client.Dispose();
                _client = null;
            }
        }
    }
}
