using System;
using System.Threading;

namespace Janus.Utils
{
    /// <summary>
    /// A lock taken with Acquire and held until the object it returns is disposed, so it fits a using block.
    /// </summary>
    public class Locker
    {
        private readonly object _sync = new object();

        public IDisposable Acquire()
        {
            Monitor.Enter(_sync);
            return new Releaser(_sync);
        }

        private class Releaser : IDisposable
        {
            private object _sync;

            public Releaser(object sync)
            {
                _sync = sync;
            }

            public void Dispose()
            {
                if (_sync != null)
                {
                    Monitor.Exit(_sync);
                    _sync = null;
                }
            }
        }
    }
}
