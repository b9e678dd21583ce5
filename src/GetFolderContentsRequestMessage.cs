/*
 * Holds a FolderID string and a ConstructType value as the two data members of a WCF request.
 */
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetFolderContentsRequestMessage : MessageBase
    {
        private string m_FolderID = string.Empty;
    
        /// <summary>
        /// With no initializer this holds the enum's default value until set, both after
        /// construction and when a received payload omits it.
        /// </summary>
        ConstructType m_ConstructType;
    
        public GetFolderContentsRequestMessage()
        {
            Init();
        }
    
        void Init()
        {
        }
    
        [DataMember()]
        public string FolderID
        {
            get { return m_FolderID; }
            set { m_FolderID = value; }
        }
    
        [DataMember]
        public ConstructType ConstructType
        {
            get { return m_ConstructType; }
            set { m_ConstructType = value; }
        }
    }
}
