using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting a restore operation
    /// </summary>
    [DataContract()]
    public class RestoreSnapshotRequestMessage : MessageBase
    {
        public RestoreSnapshotRequestMessage()
        {
            Init();
        }

        private void Init()
        {
            // Both lists start empty only when the request is built locally; the serializer does
            // not run this constructor.
            m_PackagesXml = new List<string>();
            m_ImportConflicts = new List<ImportConflict>();
        }

        /// <summary>
        /// Packages travel as XML text in the request, while the response returns them as
        /// PackageConstruct1100 objects.
        /// </summary>
        private List<string> m_PackagesXml = null;

        /// <summary>
        /// Collection of packages SERIALIZED to XML in a string
        /// </summary>
        [DataMember()]
        public List<string> PackagesXml
        {
            get { return m_PackagesXml; }
            set { m_PackagesXml = value; }
        }

        /// <summary>
        /// An empty string, not null, is the unset value on the sending side.
        /// </summary>
        private String m_FolderID = string.Empty;

        /// <summary>
        /// Folder to which to restore if IsPreviousVersion is true
        /// </summary>
        [DataMember()]
        public String FolderID
        {
            get { return m_FolderID; }
            set { m_FolderID = value; }
        }

        /// <summary>
        /// No initializer, so this is the enum's zero value until set.
        /// </summary>
        private ConstructType  m_FolderContentsType;

        /// <summary>
        /// Contents type of the folder to which to restore
        /// </summary>
        [DataMember()]
        public ConstructType FolderContentsType
        {
            get { return m_FolderContentsType; }
            set { m_FolderContentsType = value; }
        }

        private List<ImportConflict> m_ImportConflicts = null;
        [DataMember()]
        public List<ImportConflict> ImportConflicts
        {
            get { return m_ImportConflicts; }
            set { m_ImportConflicts = value; }
        }

        /// <summary>
        /// False by default, so a request built without setting it leaves FolderID, ConstructID and
        /// SnapshotID outside the cases their notes describe.
        /// </summary>
        private Boolean m_IsPreviousVersion = false;
        [DataMember()]
        public Boolean IsPreviousVersion
        {
            get { return m_IsPreviousVersion; }
            set { m_IsPreviousVersion = value; }
        }

        private String m_ConstructID = String.Empty;
        /// <summary>
        /// ConstructID. IsPreviousVersion must be true if you set this
        /// </summary>
        [DataMember()]
        public String ConstructID
        {
            get { return m_ConstructID; }
            set { m_ConstructID = value; }
        }

        private String m_SnapshotID = String.Empty;
        /// <summary>
        /// SnapshotID. IsPreviousVersion must be true if you set this
        /// </summary>
        [DataMember()]
        public String SnapshotID
        {
            get { return m_SnapshotID; }
            set { m_SnapshotID = value; }
        }
    }
}
