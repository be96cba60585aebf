namespace Janus.Crestron.Alvezo.AVR10_Series
{
    using System;
    using System.Text;
    using Janus.Debug;
    using Janus.MessageHandler;
    using Janus.Timer;

    /// <summary>
    /// The receiver's message handler. It splits the receiver's replies ('!' zone code answer length data CR)
    /// out of the byte stream; a reply whose zone and code match the message in flight completes it and is
    /// handed on with its tag, any other with an empty tag. Replies with answer 0 reach AVRCS one at a time,
    /// and while the link is up AVRCS polls and sends its heartbeat every POLL_INTERVAL ms.
    /// </summary>
    internal class AVRMsgHandler : MessageHandlerBase
    {
        private const int POLL_INTERVAL = 2000;
        private static readonly Debug DBG = new Debug(typeof(AVRMsgHandler).FullName);
        private readonly AVRCS _avr;
        private readonly AsyncTimer _pollTimer = new AsyncTimer("POLL");
        private readonly object _avrLock = new object();
        private string _rx = "";

        public AVRMsgHandler(AVRCS avr)
        {
            _avr = avr;
            _pollTimer.Callback = _onPoll;
            onMessageTimedOut += (MessageItem msg) => DBG.d("No reply to " + msg.Tag);
        }

        protected override void OnConnectionChanged(bool connected)
        {
            if (connected) _pollTimer.CreateTimerWithRepeat(POLL_INTERVAL, POLL_INTERVAL);
            else _pollTimer.Stop();
        }

        private void _onPoll(AsyncTimer firedBy)
        {
            lock (_avrLock)
            {
                _avr.Poll();
                _avr.SendHeartbeat();
            }
        }

        protected override void OnDataReceived(byte[] data)
        {
            lock (_avrLock)
            {
                _rx += Encoding.Latin1.GetString(data);
                while (true)
                {
                    int start = _rx.IndexOf('!');
                    if (start < 0)
                    {
                        _rx = "";
                        return;
                    }
                    _rx = _rx.Substring(start);
                    if (_rx.Length < 5 || _rx.Length < 6 + _rx[4]) return;

                    int length = _rx[4];
                    if (_rx[5 + length] != '\r')
                    {
                        // not a frame: look for the next start
                        _rx = _rx.Substring(1);
                        continue;
                    }
                    string frame = _rx.Substring(0, 6 + length);
                    _rx = _rx.Substring(6 + length);
                    _onReply(frame[1], frame[2], frame[3], frame.Substring(5, length));
                }
            }
        }

        private void _onReply(char zone, char code, char answer, string data)
        {
            MessageItem msg = CompleteMessage((MessageItem sent) => sent.Command.Length > 2 && sent.Command[1] == zone && sent.Command[2] == code);
            string tag = (msg == null) ? "" : msg.Tag;
            if (answer != 0)
            {
                DBG.d(string.Format("Answer {0:X2} to zone {1} code {2:X2} {3}", (int)answer, (int)zone, (int)code, tag));
                return;
            }
            try
            {
                _avr.OnCompleteMessageReceived(zone, (byte)code, data, tag);
            }
            catch (Exception e)
            {
                DBG.e(string.Format("Reply to zone {0} code {1:X2} not handled : {2}", (int)zone, (int)code, e.Message));
            }
        }

        public override void Dispose()
        {
            _pollTimer.Dispose();
            base.Dispose();
        }
    }
}
