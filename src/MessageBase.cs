using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Base of every request message, and the element type of mixed message lists
    /// </summary>
    [DataContract()]
    public class MessageBase
    {
    }
}
