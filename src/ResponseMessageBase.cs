using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Base of every reply message
    /// </summary>
    [DataContract()]
    public class ResponseMessageBase
    {
    }
}
