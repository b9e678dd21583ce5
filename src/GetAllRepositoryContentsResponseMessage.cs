/*
 * Returns repository contents in a WCF response: a Contents list of AutomationObjectInfoConstruct
 * entries that the constructor starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetAllRepositoryContentsResponseMessage : ResponseMessageBase
    {
        private List<AutomationObjectInfoConstruct> m_Contents = null;
    
        public GetAllRepositoryContentsResponseMessage()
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
            get { return m_Contents; }
            // The setter keeps the caller's list reference, so later edits to that list show in
            // this message.
            set { m_Contents = value; }
        }
    }
}
