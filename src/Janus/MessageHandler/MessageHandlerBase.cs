using System;
using System.Collections.Generic;
using System.Text;
using Janus.Comms;
using Janus.Timer;

namespace Janus.MessageHandler
{
    /// <summary>
    /// Sends queued messages through a CommsInterface one at a time: higher priority first, first in first out
    /// within a priority, and only while the link is up. The message in flight is sent again when its timeout
    /// passes while it has retries, else dropped; the derived handler reads the replies and completes it.
    /// </summary>
    public abstract class MessageHandlerBase : IDisposable
    {
        public const int CONNECTED = 32767;
        public const int DISCONNECTED = 0;

        private readonly object _sync = new object();
        private readonly List<MessageItem> _queue = new List<MessageItem>();
        private readonly AsyncTimer _timeoutTimer = new AsyncTimer("MESSAGE_TIMEOUT");
        private CommsInterface _comms;
        private bool _connected;
        private MessageItem _inFlight;
        private DateTime _sentAt;

        /// <summary>
        /// (newState, oldState): CONNECTED or DISCONNECTED.
        /// </summary>
        public event Action<int, int> onConnectStateChanged;
        internal event MessageTimedOutDelegate onMessageTimedOut;

        protected MessageHandlerBase()
        {
            _timeoutTimer.Callback = _onTimeout;
        }

        public void Initialize(CommsInterface comms)
        {
            _comms = comms;
            _comms.SocketStatusChange += _onStatusChange;
            _comms.DataRX += (CommsInterface c, byte[] data) => OnDataReceived(data);
        }

        /// <summary>
        /// Opens the link given to Initialize; before Initialize there is none, and nothing happens.
        /// </summary>
        public void OpenComms()
        {
            if (_comms != null) _comms.Connect();
        }

        public void CloseComms()
        {
            if (_comms != null) _comms.Disconnect();
        }

        public void AddMessage(MessageItem msg)
        {
            lock (_sync)
            {
                int index = _queue.FindIndex(queued => queued.Priority < msg.Priority);
                _queue.Insert(index < 0 ? _queue.Count : index, msg);
            }
            _sendNext();
        }

        /// <summary>
        /// Bytes from the device, in pieces as they arrive.
        /// </summary>
        protected abstract void OnDataReceived(byte[] data);

        /// <summary>
        /// Called when the link comes up or goes down, before onConnectStateChanged.
        /// </summary>
        protected virtual void OnConnectionChanged(bool connected)
        {
        }

        /// <summary>
        /// Completes the message in flight if isReply says the reply is its, and sends the next one.
        /// </summary>
        /// <returns>The completed message, or null.</returns>
        protected MessageItem CompleteMessage(Predicate<MessageItem> isReply)
        {
            MessageItem done;
            lock (_sync)
            {
                done = _inFlight;
                if (done == null || !isReply(done)) return null;
                _timeoutTimer.Stop();
                _inFlight = null;
            }
            _sendNext();
            return done;
        }

        private void _sendNext()
        {
            MessageItem msg;
            lock (_sync)
            {
                if (_inFlight != null || !_connected || _queue.Count == 0) return;
                msg = _inFlight = _queue[0];
                _queue.RemoveAt(0);
                _sentAt = DateTime.UtcNow;
                _timeoutTimer.CreateTimer(msg.Timeout);
            }
            _comms.SendDataASync(Encoding.Latin1.GetBytes(msg.Command));
        }

        private void _onTimeout(AsyncTimer firedBy)
        {
            MessageItem msg;
            bool resend;
            lock (_sync)
            {
                msg = _inFlight;
                // a timer that fired for a message completed meanwhile finds the next one only just sent
                if (msg == null || (DateTime.UtcNow - _sentAt).TotalMilliseconds < msg.Timeout / 2) return;
                resend = msg.Retries > 0;
                if (resend)
                {
                    msg.Retries--;
                    _sentAt = DateTime.UtcNow;
                    _timeoutTimer.CreateTimer(msg.Timeout);
                }
                else
                {
                    _inFlight = null;
                }
            }
            if (resend)
            {
                _comms.SendDataASync(Encoding.Latin1.GetBytes(msg.Command));
                return;
            }
            if (onMessageTimedOut != null) onMessageTimedOut(msg);
            _sendNext();
        }

        private void _onStatusChange(CommsInterface comms, bool connected)
        {
            lock (_sync)
            {
                if (connected == _connected) return;
                _connected = connected;
                // a message in flight when the link drops gets no reply
                _inFlight = null;
                _timeoutTimer.Stop();
            }
            OnConnectionChanged(connected);
            if (onConnectStateChanged != null)
            {
                onConnectStateChanged(connected ? CONNECTED : DISCONNECTED, connected ? DISCONNECTED : CONNECTED);
            }
            _sendNext();
        }

        public virtual void Dispose()
        {
            lock (_sync)
            {
                _queue.Clear();
                _inFlight = null;
                _timeoutTimer.Dispose();
            }
        }
    }
}
