/*
 * Wraps a list of UserGroupConstruct items as the UserGroups member of a WCF response.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetAllUserGroupsResponseMessage : ResponseMessageBase
    {
        private List<UserGroupConstruct> m_UserGroups;


        public GetAllUserGroupsResponseMessage() : base()
        {
            Init();
        }
    
        void Init()
        {
            // Starting empty means callers can Add to UserGroups right after construction without
            // a null check.
            m_UserGroups = new List<UserGroupConstruct>();
        }
    
        [DataMember()]
        public List<UserGroupConstruct> UserGroups
        {
            get { return m_UserGroups; }
            set { m_UserGroups = value; }
        }
    }
}
