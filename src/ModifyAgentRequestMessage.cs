/*
 * Requests a change to an agent over WCF, with the agent data in Agent and the kind of change in
 * Action, which defaults to Insert.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyAgentRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public AgentConstruct Agent
        {
            get { return m_Agent; }
            set { m_Agent = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyAgentRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Replaces the null from the field initializer, so a newly built request exposes an
            // empty AgentConstruct instead of null.
            m_Agent = new AgentConstruct();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private AgentConstruct m_Agent = null;

        #endregion
    }
}
