/*
 * Carries the reply to a construct change over WCF, returning the constructs in Constructs and the
 * change kind in Action.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyConstructsResponseMessage : ResponseMessageBase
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

        public ModifyConstructsResponseMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // An empty list here means code filling the response can add to it directly, and a
            // response that adds nothing is sent with zero items rather than null.
            m_Constructs = new List<AutomationConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<AutomationConstruct> m_Constructs = null;

        #endregion
    }
}
