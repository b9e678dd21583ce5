/*
 * Requests a change to an agent's properties over WCF, sending the properties in AgentProperties,
 * the change kind in Action, and the agent, workflow and server identifiers as strings. Init does
 * nothing, so a new request starts with AgentProperties null, the three identifiers empty and
 * Action set to Insert.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyAgentPropertiesRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public AgentPropertiesConstruct AgentProperties
        {
            get { return m_AgentProperties; }
            set { m_AgentProperties = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        [DataMember]
        public string AgentID
        {
            get { return m_AgentID; }
            set { m_AgentID = value; }
        }

        [DataMember]
        public string WorkflowID
        {
            get { return m_WorkflowID; }
            set { m_WorkflowID = value; }
        }

        [DataMember]
        public string ServerID
        {
            get { return m_ServerID; }
            set { m_ServerID = value; }
        }

        /// <summary>
        /// Has no DataMember attribute, so under the opt-in DataContract rules it is not
        /// serialized: it stays on the side that set it and reads false on the receiving side.
        /// </summary>
        public bool UnsecureCredentials
        {
            get;
            set;
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyAgentPropertiesRequestMessage()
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
        private AgentPropertiesConstruct m_AgentProperties = null;
        private string m_AgentID = String.Empty;
        private string m_WorkflowID = String.Empty;
        private string m_ServerID = String.Empty;

        #endregion
    }
}
