/*
 * Reply carrying recycle-bin contents as a list of SnapshotInfoConstruct; the constructor runs
 * Init, which creates the list so callers can Add to Contents at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting the contents of the audit recycle bin
    /// </summary>
    [DataContract()]
    public class GetRecycleBinContentsResponseMessage : ResponseMessageBase
    {
        public GetRecycleBinContentsResponseMessage()
        {
            Init();
        }

        private void Init()
        {
            m_Contents = new List<SnapshotInfoConstruct>();
        }

        /// <summary>
        /// DataContractSerializer runs no constructor when reading, so after a read Contents holds
        /// only what the data carried.
        /// </summary>
        private List<SnapshotInfoConstruct> m_Contents = null;
        [DataMember()]
        public List<SnapshotInfoConstruct> Contents
        {
            get { return m_Contents; }
            set { m_Contents = value; }
        }
    }
}
