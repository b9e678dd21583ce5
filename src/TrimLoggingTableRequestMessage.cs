using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for trimming the logging table 
    /// </summary>
    [DataContract()]
    public class TrimLoggingTableRequestMessage : MessageBase
    {
        /// <summary>
        /// Bleeding is sent when the sender does not choose a table.
        /// </summary>
        TableToTrim m_TableToTrim = TableToTrim.Bleeding;
        /// <summary>
        /// Table to trim
        /// </summary>
        [DataMember()]
        public TableToTrim TableToTrim
        {
            get { return m_TableToTrim; }
            set { m_TableToTrim = value; }
        }

        /// <summary>
        /// Message initializer
        /// </summary>
        public TrimLoggingTableRequestMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
