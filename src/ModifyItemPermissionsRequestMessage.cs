/*
 * Requests a change to item permissions over WCF, sending a list of ItemPermissionsConstruct
 * entries in ItemPermissions and the change kind in Action.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    [KnownType(typeof(ItemPermissionsConstruct))]
    public class ModifyItemPermissionsRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public List<ItemPermissionsConstruct> ItemPermissions
        {
            get { return m_ItemPermissions; }
            set { m_ItemPermissions = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }
        #endregion

        #region CONSTRUCTORS

        public ModifyItemPermissionsRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Replaces the null from the field initializer with an empty list, so entries can be
            // added right after construction.
            m_ItemPermissions = new List<ItemPermissionsConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<ItemPermissionsConstruct> m_ItemPermissions = null;

        #endregion
    }
}
