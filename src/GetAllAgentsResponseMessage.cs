/*
 * Carries a list of AgentConstruct items as a WCF data contract response; the constructor runs
 * Init, so a freshly built message starts with an empty, non-null Agents list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetAllAgentsResponseMessage : ResponseMessageBase
    {
        private List<AgentConstruct> m_Agents = null;


        public GetAllAgentsResponseMessage():base()
        {
            Init();
        }
    
        void Init()
        {
            m_Agents = new List<AgentConstruct>();
        }
    
        [DataMember()]
        public List<AgentConstruct> Agents
        {
            get { return m_Agents; }
            set { m_Agents = value; }
        }
    }
}
