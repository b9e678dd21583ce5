/*
 * Describes a requested change to an agent group for WCF transport, pairing the group data in
 * AgentGroup with the kind of change in Action, which starts as Insert.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyAgentGroupRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public AgentGroupConstruct AgentGroup
        {
            get { return m_AgentGroup; }
            set { m_AgentGroup = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyAgentGroupRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Field initializers run first and set this to null, so this line is what gives a
            // newly constructed request an empty group instead of null.
            m_AgentGroup = new AgentGroupConstruct();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private AgentGroupConstruct m_AgentGroup = null;

        #endregion
    }
}
