/*
 * Carries the reply to an agent group change over WCF, holding the resulting group in AgentGroup
 * and the kind of change in Action, which starts as Insert.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyAgentGroupResponseMessage : ResponseMessageBase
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

        public ModifyAgentGroupResponseMessage()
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
        /// Unlike the request, Init leaves this null, so a new response has no group until the
        /// sender assigns one, and readers should check for null.
        /// </summary>
        private AgentGroupConstruct m_AgentGroup = null;

        #endregion
    }
}
