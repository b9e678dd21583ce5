/*
 * Carries the reply to a process change over WCF, with the process in Process and the change kind
 * in Action.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyProcessResponseMessage : ResponseMessageBase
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

        public ModifyProcessResponseMessage()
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
        /// Init is empty, so this stays null on a new response until the sender assigns the
        /// resulting process.
        /// </summary>
        private ProcessConstruct m_Process = null;

        #endregion
    }
}
