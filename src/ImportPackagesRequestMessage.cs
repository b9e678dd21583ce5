/*
 * Bundles package XML strings with where and how to import them into one WCF request; the two
 * lists start empty through Init, while the folder ID, construct type and version flag keep their
 * field defaults until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class ImportPackagesRequestMessage : MessageBase
    {
        /// <summary>
        /// Each entry is a whole package as an XML string; nothing in this message parses or checks
        /// them.
        /// </summary>
        private List<string> m_PackagesXml = null;
        private string m_FolderID = string.Empty;
        private ConstructType m_FolderContentsType;
        private List<ImportConflict> m_ImportConflicts = null;
        /// <summary>
        /// False unless set; a received request lacking this member also reads false, since an
        /// unset bool field defaults to false.
        /// </summary>
        private bool m_IsPreviousVersion = false;
    
        public ImportPackagesRequestMessage()
        {
            Init();
        }
    
        void Init()
        {
            m_PackagesXml = new List<string>();
            m_ImportConflicts = new List<ImportConflict>();
        }
    
        [DataMember()]
        public List<string> PackagesXml
        {
            get { return m_PackagesXml; }
            set { m_PackagesXml = value; }
        }
    
        [DataMember()]
        public string FolderID
        {
            get { return m_FolderID; }
            set { m_FolderID = value; }
        }

        [DataMember()]
        public ConstructType FolderContentsType
        {
            get { return m_FolderContentsType; }
            set { m_FolderContentsType = value; }
        }
    
        [DataMember()]
        public List<ImportConflict> ImportConflicts
        {
            get { return m_ImportConflicts; }
            set { m_ImportConflicts = value; }
        }
    
        [DataMember()]
        public bool IsPreviousVersion
        {
            get { return m_IsPreviousVersion; }
            set { m_IsPreviousVersion = value; }
        }
    }
}
