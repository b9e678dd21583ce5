/*
 * Wraps a list of UserConstruct items as the Users member of a WCF response; the constructor
 * chains to ResponseMessageBase before Init allocates the empty list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetAllUsersResponseMessage : ResponseMessageBase
    {
        private List<UserConstruct> m_Users;


        public GetAllUsersResponseMessage() : base()
        {
            Init();
        }
    
        void Init()
        {
            m_Users = new List<UserConstruct>();
        }
    
        [DataMember()]
        public List<UserConstruct> Users
        {
            get { return m_Users; }
            set { m_Users = value; }
        }
    }
}
