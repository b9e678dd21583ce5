/*
 * Requests a change to a process over WCF, with the process data in Process and the change kind in
 * Action, which starts as Insert.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyProcessRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public ProcessConstruct Process
        {
            get { return m_Process; }
            set { m_Process = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyProcessRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Runs after the field initializers, so it overrides the null and leaves a new request
            // holding an empty ProcessConstruct.
            m_Process = new ProcessConstruct();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private ProcessConstruct m_Process = null;

        #endregion
    }
}
