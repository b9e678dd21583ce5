/*
 * Requests a change to a batch of automation object info records over WCF, sending them as a list
 * in ConstructInfos together with a single Action value for the message.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyConstructInfosRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public List<AutomationObjectInfoConstruct> ConstructInfos
        {
            get { return m_ConstructInfos; }
            set { m_ConstructInfos = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyConstructInfosRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Gives a newly built request an empty list instead of null, so callers can add to
            // ConstructInfos directly; a DataContractSerializer read skips constructors, so a
            // received message lacking this member holds null.
            m_ConstructInfos = new List<AutomationObjectInfoConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<AutomationObjectInfoConstruct> m_ConstructInfos = null;

        #endregion
    }
}
