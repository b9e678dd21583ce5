/*
 * Carries the reply to a construct info change over WCF, returning the affected records as a list
 * in ConstructInfos with the change kind in Action.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyConstructInfosResponseMessage : ResponseMessageBase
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

        public ModifyConstructInfosResponseMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Starts the list empty instead of null, so a response that adds no records serializes
            // an empty list rather than null.
            m_ConstructInfos = new List<AutomationObjectInfoConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<AutomationObjectInfoConstruct> m_ConstructInfos = null;

        #endregion
    }
}
