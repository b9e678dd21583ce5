/*
 * Agent carries the agent data and Action the kind of change, Insert until set; both are
 * DataMember properties sent over WCF.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    /// <summary>Represents a response message for modifying information about an agent.</summary>
    [DataContract]
    public class ModifyAgentResponseMessage : ResponseMessageBase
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

        public ModifyAgentResponseMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        /// <summary>
        /// Left null by the empty Init, so unlike ModifyAgentRequestMessage a new response carries
        /// no agent until one is assigned.
        /// </summary>
        private AgentConstruct m_Agent = null;

        #endregion
    }
}
