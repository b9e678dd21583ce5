/*
 * Carries the reply to an agent properties change over WCF, returning the properties in
 * AgentProperties and the change kind in Action, which starts as Insert.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyAgentPropertiesResponseMessage : ResponseMessageBase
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

        #endregion

        #region CONSTRUCTORS

        public ModifyAgentPropertiesResponseMessage()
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
        /// Stays null after construction because Init is empty, so a response whose sender sets no
        /// properties serializes this member as null.
        /// </summary>
        private AgentPropertiesConstruct m_AgentProperties = null;

        #endregion
    }
}
