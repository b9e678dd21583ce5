/*
 * Echoes back an action together with the resulting API permission constructs. After construction
 * the list is empty and the action is Add.
 */
using System;
using System.Collections.Generic;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for responding to a user modification response
    /// </summary>
    [DataContract()]
    public class ModifyApiPermissionsResponseMessage : ResponseMessageBase
    {
        public ModifyApiPermissionsResponseMessage()
        {
            Init();
        }

        /// <summary>
        /// Assigns the list after the field initializer has already set it to null, because
        /// initializers run before the constructor calls Init.
        /// </summary>
        private void Init()
        {
            m_ApiPermissions = new List<ApiPermissionsConstruct>();
        }

        List<ApiPermissionsConstruct> m_ApiPermissions = null;
        [DataMember()]
        public List<ApiPermissionsConstruct> ApiPermissions
        {
            get { return m_ApiPermissions; }
            set { m_ApiPermissions = value; }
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
