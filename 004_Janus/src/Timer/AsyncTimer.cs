using System;
using Crestron.SimplSharp;

namespace Janus.Timer
{
    /// <summary>
    /// Delegate method for a timer callback
    /// </summary>
    /// <param name="firedBy"></param>
    public delegate void TimerCallback(AsyncTimer firedBy);
}
