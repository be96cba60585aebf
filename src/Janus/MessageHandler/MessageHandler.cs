using Janus.Timer;

namespace Janus.MessageHandler
{
    /// <summary>
    /// tag stuff to tell which messages are part of blocks
    /// </summary>
    public enum BlockTagsType
    {
        /// <summary>
        /// Marks a message that stands alone rather than being part of a block.
        /// </summary>
        SINGLE,
        BLOCKSTART,
        BLOCKEND,
        INBLOCK,
        /// <summary>
        /// Marks a message that carries no block tag at all.
        /// </summary>
        NONE
    }

    /// <summary>
    /// Message timed out delegate
    /// </summary>
    /// <param name="msg"></param>
    internal delegate void MessageTimedOutDelegate(MessageItem msg);
}
