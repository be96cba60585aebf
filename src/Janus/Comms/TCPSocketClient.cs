/*
 * Keeps one TCP link open on a background thread per Connect: the thread connects, reports the
 * link up, raises each chunk it reads through DataRX, and after a failure or a drop reports the
 * link down (only if it had been up) and waits before the next try. Connect and Disconnect share
 * _sync and a generation counter; each thread checks the generation it started with against the
 * current one and quits once they differ, so a Disconnect, or a later Connect, retires any older
 * thread. SendDataASync writes on the caller's thread to whichever client is current.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Janus.Comms
{
    /// <summary>
    /// A TCP client to the address and port given to Initialise. Once connected it raises the bytes that
    /// arrive; after the link drops, or a try fails, it tries again every RECONNECT_DELAY ms until Disconnect.
    /// </summary>
    public class TCPSocketClient : SocketClient
    {
        private const int RECONNECT_DELAY = 2000;
        private readonly object _sync = new object();
        private string _host;
        private int _port;
        private int _bufferSize = 4096;
        private bool _open;
        /// <summary>
        /// Bumped by each Connect and Disconnect; a reading thread whose number no longer matches
        /// has been retired. Example: Connect, Disconnect, Connect gives 1, 2, 3, so the thread
        /// started with 1 quits at its next check.
        /// </summary>
        private int _generation;
        /// <summary>
        /// Set only while a link is up, so null means there is nothing to send to and no local
        /// address.
        /// </summary>
        private TcpClient _client;

        public event Socket.J_SocketStatusChangeEventHandler SocketStatusChange;
        public event Socket.J_SocketRXEventHandler DataRX;
        public event Socket.J_SocketTXEventHandler DataTX;

        public int Port { get { return _port; } }
        public string RemoteAddress { get { return _host; } }
        public string LocalAddress
        {
            get
            {
                TcpClient client = _client;
                return (client == null) ? "" : ((IPEndPoint)client.Client.LocalEndPoint).Address.ToString();
            }
        }

        public void Initialise(string host, int port, int bufferSize)
        {
            _host = host;
            _port = port;
            _bufferSize = bufferSize;
        }

        public void ConnectTo(string host, int port, int bufferSize)
        {
            Initialise(host, port, bufferSize);
            Connect();
        }

        public void ConnectTo(string host, int port)
        {
            ConnectTo(host, port, _bufferSize);
        }

        public void Connect()
        {
            int generation;
            lock (_sync)
            {
                // A second Connect while already open starts no second thread.
                if (_open) return;
                _open = true;
                generation = ++_generation;
            }
            new Thread(() => _run(generation)) { IsBackground = true, Name = "TCPSocketClient " + _host }.Start();
        }

        /// <summary>
        /// Closes the link and stops the retries; a link that was up is reported down at once.
        /// </summary>
        public void Disconnect()
        {
            TcpClient client;
            lock (_sync)
            {
                _open = false;
                ++_generation;
                client = _client;
                _client = null;
                // Wakes a thread that is waiting out its reconnect delay, so it sees the new
                // generation and quits at once.
                Monitor.PulseAll(_sync);
            }
            if (client != null)
            {
                // Closing also ends a blocked Read on the reading thread, which then finds its
                // generation stale and exits without reporting the drop a second time.
                client.Close();
                _raiseStatus(false);
            }
        }

        private void _run(int generation)
        {
            while (true)
            {
                TcpClient client = new TcpClient();
                try
                {
                    client.Connect(_host, _port);
                    lock (_sync)
                    {
                        // Disconnect ran while this connect was pending, so the new link is
                        // dropped without being reported.
                        if (generation != _generation)
                        {
                            client.Close();
                            return;
                        }
                        _client = client;
                    }
                    _raiseStatus(true);

                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[_bufferSize];
                    int count;
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        // Copied because the next Read reuses the buffer; DataRX runs on this
                        // reading thread.
                        byte[] data = new byte[count];
                        Array.Copy(buffer, data, count);
                        if (DataRX != null) DataRX(this, data);
                    }
                }
                catch (Exception)
                {
                    // refused, dropped or closed: reported below, then tried again
                }
                client.Close();

                bool dropped;
                lock (_sync)
                {
                    if (generation != _generation) return;
                    // A try that was never stored was never reported up, so a failed connect is
                    // not reported down.
                    dropped = (_client == client);
                    if (dropped) _client = null;
                }
                if (dropped) _raiseStatus(false);

                lock (_sync)
                {
                    if (generation != _generation) return;
                    Monitor.Wait(_sync, RECONNECT_DELAY);
                    if (generation != _generation) return;
                }
            }
        }

        private void _raiseStatus(bool connected)
        {
            if (SocketStatusChange != null) SocketStatusChange(this, connected);
        }

        public void SendDataASync(byte[] theData)
        {
            TcpClient client = _client;
            if (client == null) return;
            try
            {
                // Locking on the client keeps writes from several callers from interleaving on the
                // stream.
                lock (client)
                {
                    client.GetStream().Write(theData, 0, theData.Length);
                }
                if (DataTX != null) DataTX(this, theData);
            }
            catch (Exception)
            {
                // the link dropped: the reading thread reports it
            }
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}
