using System;
using Crestron.SimplSharp;

namespace Janus.Timer
{
    /// <summary>
    /// Delegate method for a timer callback
    /// </summary>
    /// <param name="firedBy"></param>
    public delegate void TimerCallback(AsyncTimer firedBy);

    /// <summary>
    /// A named timer that calls Callback on a pool thread, once or repeating. Creating it again replaces the
    /// earlier schedule; after Stop nothing fires until it is created again.
    /// </summary>
    public class AsyncTimer : IDisposable
    {
        private readonly object _sync = new object();
        private System.Threading.Timer _timer;

        public string Name { get; private set; }
        public TimerCallback Callback { get; set; }

        public AsyncTimer(string name)
        {
            Name = name;
        }

        public void CreateTimer(int ms)
        {
            CreateTimerWithRepeat(ms, System.Threading.Timeout.Infinite);
        }

        public void CreateTimerWithRepeat(int firstMs, int repeatMs)
        {
            lock (_sync)
            {
                Stop();
                System.Threading.Timer timer = null;
                timer = new System.Threading.Timer(state => _fire(timer), null, System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
                _timer = timer;
                timer.Change(firstMs, repeatMs);
            }
        }

        private void _fire(System.Threading.Timer timer)
        {
            lock (_sync)
            {
                if (_timer != timer) return;
            }
            TimerCallback callback = Callback;
            if (callback != null) callback(this);
        }

        public void Stop()
        {
            lock (_sync)
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                    _timer = null;
                }
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
