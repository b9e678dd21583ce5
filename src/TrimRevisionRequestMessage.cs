using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for trimming a revision
    /// </summary>
    [DataContract()]
    public class TrimRevisionRequestMessage : MessageBase
    {

        /// <summary>
        /// NonVersioned is sent when the sender does not choose a behaviour.
        /// </summary>
        VersioningBehavior m_VersioningBehaviorToTrim = VersioningBehavior.NonVersioned;
        /// <summary>
        /// The value (versionning behavior) to trim
        /// </summary>
        [DataMember()]
        public VersioningBehavior VersioningBehaviorToTrim
        {
            get { return m_VersioningBehaviorToTrim; }
            set { m_VersioningBehaviorToTrim = value; }
        }

        /// <summary>
        /// Zero unless the sender sets it; the value is sent as is, with no range check in this
        /// message.
        /// </summary>
        int m_VersionTrimValue = 0;
        /// <summary>
        /// value used to trim the revisions
        /// </summary>
        [DataMember()]
        public int VersionTrimValue
        {
            get { return m_VersionTrimValue; }
            set { m_VersionTrimValue = value; }
        }

        /// <summary>
        /// Message initializer
        /// </summary>
        public TrimRevisionRequestMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
