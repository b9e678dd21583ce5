/*
 * Requests a change to system permissions over WCF, sending a list of SystemPermissionsConstruct
 * entries in SystemPermissions and the change kind in Action.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifySystemPermissionsRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public List<SystemPermissionsConstruct> SystemPermissions
        {
            get { return m_SystemPermissions; }
            set { m_SystemPermissions = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }
        #endregion

        #region CONSTRUCTORS

        public ModifySystemPermissionsRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Overrides the null field initializer, so a new request starts with an empty list to
            // add entries to; unlike the item permissions messages, this contract declares no
            // KnownType.
            m_SystemPermissions = new List<SystemPermissionsConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<SystemPermissionsConstruct> m_SystemPermissions = null;

        #endregion
    }
}
