/*
 * Asks the server to apply one ActionType to a list of API permission constructs. Init replaces
 * the null list with an empty one, so callers can add entries straight after construction.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting API user modifications
    /// </summary>
    [DataContract()]
    public class ModifyApiPermissionsRequestMessage : MessageBase
    {
        public ModifyApiPermissionsRequestMessage()
        {
            Init();
        }

        private void Init()
        {
            m_ApiPermissions = new List<ApiPermissionsConstruct>();
        }

        /// <summary>
        /// Defaults to Add, so a request that never sets Action asks for an addition.
        /// </summary>
        private ActionType m_Action = ActionType.Add;
        [DataMember()]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        /// <summary>
        /// Declared null, then given an empty list by Init, because field initializers run before
        /// the constructor body.
        /// </summary>
        List<ApiPermissionsConstruct> m_ApiPermissions = null;

        /// <summary>
        /// ApiPermissions to modify
        /// </summary>
        [DataMember()]
        public List<ApiPermissionsConstruct> ApiPermissions
        {
            get
            {
                return m_ApiPermissions;
            }
            set
            {
                m_ApiPermissions = value;
            }
        }
    }
}
