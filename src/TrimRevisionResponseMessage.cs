using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// encapsulates the result of a trim revision message
    /// </summary>
    [DataContract()]
    public class TrimRevisionResponseMessage : ResponseMessageBase
    {
        bool m_Result = false;

        /// <summary>
        /// default ctor
        /// </summary>
        public TrimRevisionResponseMessage()
        {
            // Declares no data members, so on the wire this reply carries only what its base class
            // serializes.
            Init();
        }

        /// <summary>
        /// Initializer for default ctor
        /// </summary>
        private void Init()
        {
        }
    }
}
