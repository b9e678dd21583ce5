/*
 * Returns folder contents in a WCF response as a Contents list of AutomationObjectInfoConstruct
 * entries, the same element type the folder and repository responses use.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetFolderContentsResponseMessage : ResponseMessageBase
    {
        private List<AutomationObjectInfoConstruct> m_Contents = null;
    
        public GetFolderContentsResponseMessage()
        {
            Init();
        }
    
        void Init()
        {
            m_Contents = new List<AutomationObjectInfoConstruct>();
        }
    
        [DataMember()]
        public List<AutomationObjectInfoConstruct> Contents
        {
            // The getter hands back the stored list itself, not a copy.
            get { return m_Contents; }
            set { m_Contents = value; }
        }
    }
}
