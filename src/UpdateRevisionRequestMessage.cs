using System;
using System.Runtime.Serialization;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting a revision update
    /// </summary>
    [DataContract()]
    public class UpdateRevisionRequestMessage : MessageBase
    {

        /// <summary>
        /// Empty string rather than null when unset, so a locally built request always serializes a
        /// string.
        /// </summary>
        private String m_Comments = String.Empty;
        /// <summary>
        /// Revision comments
        /// </summary>
        [DataMember()]
        public String Comments
        {
            get
            {
                return m_Comments;
            }
            set
            {
                m_Comments = value;
            }
        }

        /// <summary>
        /// Both IDs start empty and are sent as given; nothing in this message checks that either
        /// is set.
        /// </summary>
        private String m_SnapshotID = String.Empty;
        /// <summary>
        /// Snapshot ID of the revision
        /// </summary>
        [DataMember()]
        public String SnapshotID
        {
            get
            {
                return m_SnapshotID;
            }
            set
            {
                m_SnapshotID = value;
            }
        }

        private String m_ConstructID = String.Empty;
        /// <summary>
        /// Construct ID of the revision
        /// </summary>
        [DataMember()]
        public String ConstructID
        {
            get
            {
                return m_ConstructID;
            }
            set
            {
                m_ConstructID = value;
            }
        }

        /// <summary>
        /// Default ctor
        /// </summary>
        public UpdateRevisionRequestMessage()
        {
            // The data contract serializer does not call this, so anything Init does reaches only
            // locally built messages.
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
