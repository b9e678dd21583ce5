/*
 * Serializes a list of AutomationObjectInfoConstruct entries as the Folders member of a WCF
 * response.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetAllFoldersResponseMessage : ResponseMessageBase
    {
        private List<AutomationObjectInfoConstruct> m_Folders = null;
    
        public GetAllFoldersResponseMessage()
        {
            // Init replaces the null field value with an empty list; the data contract serializer
            // does not run constructors, so a received message holds whatever list the payload
            // supplied.
            Init();
        }
    
        void Init()
        {
            m_Folders = new List<AutomationObjectInfoConstruct>();
        }
    
        [DataMember()]
        public List<AutomationObjectInfoConstruct> Folders
        {
            get { return m_Folders; }
            set { m_Folders = value; }
        }
    }
}
