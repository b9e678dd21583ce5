using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// encapsulates the result of a trim logging table message
    /// </summary>
    [DataContract()]
    public class TrimLoggingTableResponseMessage : ResponseMessageBase
    {
        bool m_Result = false;

        /// <summary>
        /// default ctor
        /// </summary>
        public TrimLoggingTableResponseMessage()
        {
            // Declares no data members, so the serialized reply holds only what its base class
            // contributes.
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
