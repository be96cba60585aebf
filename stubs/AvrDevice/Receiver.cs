// Stand-in for the AV receiver: plays it on TCP for the driver. It takes frames '!' zone code length data CR
// and answers '!' zone code answer length data CR. A query (first data byte 0xF0 to 0xF5) gets the data last
// stored for its zone and code with answer 0, or answer NO_DATA and no data when none is stored; an RC5 key
// (code 0x08) is acknowledged with its two bytes; any other command stores its data and is echoed.
// Report plays the receiver's own changes: it stores the state and sends it to every client unasked.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AvrDevice
{
    public class Receiver : IDisposable
    {
        public const byte NO_DATA = 0x01;
        private const byte RC5 = 0x08;
        private readonly TcpListener _listener;
        private readonly List<TcpClient> _clients = new List<TcpClient>();
        private readonly Dictionary<int, byte[]> _state = new Dictionary<int, byte[]>();

        /// <summary>
        /// Each frame received ("<-") and sent ("->").
        /// </summary>
        public event Action<string, byte[]> FrameLogged;

        public Receiver(string address, int port)
        {
            _listener = new TcpListener(IPAddress.Parse(address), port);
            _listener.Start();
            new Thread(_accept) { IsBackground = true, Name = "AvrDevice" }.Start();
        }

        private void _accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (_clients) _clients.Add(client);
                new Thread(() => _serve(client)) { IsBackground = true, Name = "AvrDevice client" }.Start();
            }
        }

        private void _serve(TcpClient client)
        {
            List<byte> rx = new List<byte>();
            byte[] buffer = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++) rx.Add(buffer[i]);
                    byte[] frame;
                    while ((frame = _nextFrame(rx)) != null) _answer(client, frame);
                }
            }
            catch (Exception)
            {
                // closed
            }
            lock (_clients) _clients.Remove(client);
            client.Close();
        }

        /// <summary>
        /// Takes the first whole frame out of rx, dropping bytes that start none; null while none is whole.
        /// </summary>
        private static byte[] _nextFrame(List<byte> rx)
        {
            while (true)
            {
                int start = rx.IndexOf((byte)'!');
                if (start < 0)
                {
                    rx.Clear();
                    return null;
                }
                rx.RemoveRange(0, start);
                if (rx.Count < 4 || rx.Count < 5 + rx[3]) return null;
                int end = 4 + rx[3];
                if (rx[end] != '\r')
                {
                    rx.RemoveAt(0);
                    continue;
                }
                byte[] frame = rx.GetRange(0, end + 1).ToArray();
                rx.RemoveRange(0, end + 1);
                return frame;
            }
        }

        private void _answer(TcpClient client, byte[] frame)
        {
            _log("<-", frame);
            byte zone = frame[1], code = frame[2];
            byte[] data = new byte[frame[3]];
            Array.Copy(frame, 4, data, 0, data.Length);

            byte answer = 0;
            if (code != RC5 && data.Length > 0 && data[0] >= 0xF0 && data[0] <= 0xF5)
            {
                lock (_state)
                {
                    if (!_state.TryGetValue(zone << 8 | code, out data))
                    {
                        data = new byte[0];
                        answer = NO_DATA;
                    }
                }
            }
            else if (code != RC5)
            {
                lock (_state) _state[zone << 8 | code] = data;
            }
            _send(client, zone, code, answer, data);
        }

        /// <summary>
        /// The receiver's own change: stored, and sent unasked to every client.
        /// </summary>
        public void Report(byte zone, byte code, byte[] data)
        {
            lock (_state) _state[zone << 8 | code] = data;
            List<TcpClient> clients;
            lock (_clients) clients = new List<TcpClient>(_clients);
            foreach (TcpClient client in clients) _send(client, zone, code, 0, data);
        }

        private void _send(TcpClient client, byte zone, byte code, byte answer, byte[] data)
        {
            byte[] frame = new byte[6 + data.Length];
            frame[0] = (byte)'!';
            frame[1] = zone;
            frame[2] = code;
            frame[3] = answer;
            frame[4] = (byte)data.Length;
            data.CopyTo(frame, 5);
            frame[frame.Length - 1] = (byte)'\r';
            try
            {
                lock (client) client.GetStream().Write(frame, 0, frame.Length);
                _log("->", frame);
            }
            catch (Exception)
            {
                // the client went away
            }
        }

        private void _log(string direction, byte[] frame)
        {
            if (FrameLogged != null) FrameLogged(direction, frame);
        }

        public void Dispose()
        {
            _listener.Stop();
            lock (_clients)
            {
                foreach (TcpClient client in _clients) client.Close();
                _clients.Clear();
            }
        }
    }
}
