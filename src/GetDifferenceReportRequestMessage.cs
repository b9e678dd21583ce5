using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requsting file diffrenece report
    /// </summary>
    [DataContract()]
    public class GetDifferenceReportRequestMessage : MessageBase
    {
        /// <summary>
        /// Both snapshot IDs default to empty strings; nothing here requires them to be set or to
        /// differ.
        /// </summary>
        private String m_Snapshot1ID = String.Empty;
        /// <summary>
        /// Snapshot ID of the first revision
        /// </summary>
        [DataMember()]
        public String Snapshot1ID
        {
            get
            {
                return m_Snapshot1ID;
            }
            set
            {
                m_Snapshot1ID = value;
            }
        }

        private String m_Snapshot2ID = String.Empty;
        /// <summary>
        /// Snapshot ID of the second revision
        /// </summary>
        [DataMember()]
        public String Snapshot2ID
        {
            get
            {
                return m_Snapshot2ID;
            }
            set
            {
                m_Snapshot2ID = value;
            }
        }

        /// <summary>
        /// Default ctor
        /// </summary>
        public GetDifferenceReportRequestMessage()
        {
            // The serializer bypasses this constructor, so the empty defaults above hold only for
            // locally built requests.
            Init();
        }

        /// <summary>
        /// Initialize the message
        /// </summary>
        private void Init()
        {
        }
    }
}
