namespace Janus.MessageHandler
{
    /// <summary>
    /// A message for the device: the bytes to send (one char each), the tag its reply is handed on with, how
    /// long to wait for that reply, how often to send it again when none comes, and its place in the queue.
    /// </summary>
    public class MessageItem
    {
        public string Command { get; private set; }
        public string Tag { get; private set; }
        public BlockTagsType BlockTag { get; private set; }
        public int Timeout { get; private set; }
        /// <summary>
        /// Sends left after the first; zero or less means none.
        /// </summary>
        public int Retries { get; set; }
        /// <summary>
        /// Higher goes first.
        /// </summary>
        public int Priority { get; private set; }

        public MessageItem(string cmd, string tag, BlockTagsType blockTag, int timeout, int retries, int priority)
        {
            Command = cmd;
            Tag = tag;
            BlockTag = blockTag;
            Timeout = timeout;
            Retries = retries;
            Priority = priority;
        }

        public MessageItem(string cmd, string tag, int timeout, int retries)
            : this(cmd, tag, BlockTagsType.NONE, timeout, retries, 0)
        {
        }
    }
}
