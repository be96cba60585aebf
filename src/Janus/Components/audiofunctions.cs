using Crestron.SimplSharp;

namespace Janus.Components
{
    /// <summary>
    /// Required delegate to send a level callback
    /// </summary>
    /// <param name="level"></param>
    public delegate void LevelCallback(float level);
}
