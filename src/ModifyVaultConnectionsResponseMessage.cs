/*
 * Returns the vault connections affected by a modification in an untyped ArrayList, together with
 * the action performed. Init creates the list on construction, and Action defaults to Add.
 */
using System;
using System.Collections.Generic;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;
using System.Runtime.Serialization;
using System.Collections;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting vault connection modifications
    /// </summary>
    [DataContract()]
    public class ModifyVaultConnectionsResponseMessage : ResponseMessageBase
    {
        public ModifyVaultConnectionsResponseMessage()
        {
            Init();
        }

        private void Init()
        {
            m_VaultConnections = new ArrayList();
        }

        /// <summary>
        /// Has no initializer. After normal construction it holds the empty list from Init; it is
        /// null on an instance created without running the constructor.
        /// </summary>
        private ArrayList m_VaultConnections;
        [DataMember()]
        public ArrayList VaultConnections
        {
            get
            {
                return m_VaultConnections;
            }
            set
            {
                m_VaultConnections = value;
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
