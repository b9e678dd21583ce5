/*
 * Asks the server to apply an ActionType to one vault connection. Init creates an empty
 * VaultConnectionConstruct, so the property is not null after construction, and Action starts as
 * Add.
 */
using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting vault connection modifications
    /// </summary>
    [DataContract()]
    public class ModifyVaultConnectionsRequestMessage : MessageBase
    {
        public ModifyVaultConnectionsRequestMessage()
        {
            Init();
        }

        private void Init()
        {
            m_VaultConnection = new VaultConnectionConstruct();
        }

        private ActionType m_Action = ActionType.Add;
        [DataMember()]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }


        /// <summary>
        /// Starts null from its initializer and is replaced in Init, which runs after all field
        /// initializers.
        /// </summary>
        private VaultConnectionConstruct m_VaultConnection = null;
        [DataMember()]
        public VaultConnectionConstruct VaultConnection
        {
            get { return m_VaultConnection; }
            set { m_VaultConnection = value; }
        }
    }
}
