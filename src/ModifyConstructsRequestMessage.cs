/*
 * Requests an Insert or other change to a list of automation constructs over WCF, with the change
 * kind in Action and the constructs in Constructs.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyConstructsRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        [DataMember]
        public List<AutomationConstruct> Constructs
        {
            get { return m_Constructs; }
            set { m_Constructs = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyConstructsRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Sets the list to an empty one after the null field initializer, so a new request can
            // have constructs added without first creating the list.
            m_Constructs = new List<AutomationConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<AutomationConstruct> m_Constructs = null;

        #endregion
    }
}
