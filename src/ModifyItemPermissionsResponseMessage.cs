/*
 * Carries the reply to an item permissions change over WCF, returning the entries in
 * ItemPermissions and the change kind in Action.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    [KnownType(typeof(ItemPermissionsConstruct))]
    public class ModifyItemPermissionsResponseMessage : ResponseMessageBase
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

        public ModifyItemPermissionsResponseMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Makes a new response start with an empty permissions list instead of null, so a
            // reply that adds no entries sends zero items.
            m_ItemPermissions = new List<ItemPermissionsConstruct>();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private List<ItemPermissionsConstruct> m_ItemPermissions = null;

        #endregion
    }
}
