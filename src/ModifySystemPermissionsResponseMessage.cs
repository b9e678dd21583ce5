/*
 * Carries the reply to a system permissions change over WCF, returning the entries in
 * SystemPermissions and the change kind in Action, which starts as Insert.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifySystemPermissionsResponseMessage : ResponseMessageBase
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

        public ModifySystemPermissionsResponseMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Gives a new response an empty list instead of null, so the sender can add entries
            // straight away and a reply with none still carries a list.
            m_SystemPermissions = new List<SystemPermissionsConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<SystemPermissionsConstruct> m_SystemPermissions = null;

        #endregion
    }
}
