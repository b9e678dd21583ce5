/*
 * Asks the server to apply an ActionType to one credential, optionally on a remote device. Init
 * creates an empty CredentialConstruct, so Credential is not null after construction.
 */
using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting credential modifications
    /// </summary>
    [DataContract()]
    public class ModifyCredentialsRequestMessage : MessageBase
    {
        public ModifyCredentialsRequestMessage()
        {
            Init();
        }

        /// <summary>
        /// Replaces the null from the field initializer with a new CredentialConstruct. If a sender
        /// later assigns Credential, this instance is discarded.
        /// </summary>
        private void Init()
        {
            m_Credential = new CredentialConstruct();
        }

        /// <summary>
        /// Defaults to Add, so an unset Action requests an addition.
        /// </summary>
        private ActionType m_Action = ActionType.Add;
        [DataMember()]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        private CredentialConstruct m_Credential = null;
        [DataMember()]
        public CredentialConstruct Credential
        {
            get { return m_Credential; }
            set { m_Credential = value; }
        }

        /// <summary>
        /// Defaults to false, so the remote behaviour described below is requested only when a
        /// sender sets it to true.
        /// </summary>
        private Boolean m_RemoteConnections = false;

        /// <summary>
        /// Connect to another device and add credentials on the remote device
        /// </summary>
        [DataMember()]
        public Boolean RemoteConnections
        {
            get
            {
                return m_RemoteConnections;
            }
            set
            {
                m_RemoteConnections = value;
            }
        }

    }
}
