/*
 * Returns the credentials affected by a modification in an untyped ArrayList, along with the
 * action performed. Init creates the empty list, and Action starts as Add.
 */
using System;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;
using System.Runtime.Serialization;
using System.Collections;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting credential modifications
    /// </summary>
    [DataContract()]
    public class ModifyCredentialsResponseMessage : ResponseMessageBase
    {
        public ModifyCredentialsResponseMessage()
        {
            Init();
        }

        private void Init()
        {
            m_Credentials = new ArrayList();
        }

        /// <summary>
        /// Has no initializer; only Init sets it. It is therefore null on any instance built
        /// without running the constructor.
        /// </summary>
        private ArrayList m_Credentials;
        [DataMember()]
        public ArrayList Credentials
        {
            get
            {
                return m_Credentials;
            }
            set
            {
                m_Credentials = value;
            }
        }

        private ActionType m_Action = ActionType.Add;
        [DataMember()]
        public ActionType Action 
        {
            get { return m_Action; }
            set { m_Action = value; }
        }
    }
}
