/*
 * Defines the WCF data contracts for requests that modify workflow properties, users and user
 * groups, and for the responses about task properties, users and user groups. Each message carries
 * an Action, which defaults to Update, and the construct it acts on; the request types derive from
 * MessageBase and the response types from ResponseMessageBase. Each constructor calls a private
 * Init, and only the user and user-group requests use it to pre-create an empty construct.
 * DataContractSerializer does not run constructors or field initializers when it deserializes, so
 * these defaults hold only for messages built in code.
 */
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;
using System;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// KnownType registers WorkflowPropertiesConstruct with the data contract serializer for this
    /// message.
    /// </summary>
    [DataContract]
    [KnownType(typeof(WorkflowPropertiesConstruct))]
    public class ModifyWorkflowPropertiesRequestMessage : MessageBase
    {
        [DataMember]
        public WorkflowPropertiesConstruct WorkflowProperties
        {
            get { return m_WorkflowProperties; }
            set { m_WorkflowProperties = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        /// <summary>
        /// WorkflowID and ServerID start as empty strings rather than null when the message is
        /// built in code.
        /// </summary>
        [DataMember]
        public string WorkflowID
        {
            get { return m_WorkflowID; }
            set { m_WorkflowID = value; }
        }

        [DataMember]
        public string ServerID
        {
            get { return m_ServerID; }
            set { m_ServerID = value; }
        }

        /// <summary>
        /// Update is the default Action, so a caller that only fills in the properties gets an
        /// update.
        /// </summary>
        private ActionType m_Action = ActionType.Update;
        private WorkflowPropertiesConstruct m_WorkflowProperties = null;
        private string m_WorkflowID = string.Empty;
        private string m_ServerID = string.Empty;

        public ModifyWorkflowPropertiesRequestMessage()
        {
            Init();
        }


        /// <summary>
        /// Does nothing here, so WorkflowProperties stays null until a caller assigns it.
        /// </summary>
        private void Init()
        {
            return;
        }
    }

    /// <summary>
    /// Echoes the Action and returns the task properties that the modify applied to.
    /// </summary>
    [DataContract]
    public class ModifyTaskPropertiesResponseMessage : ResponseMessageBase
    {
        [DataMember]
        public TaskPropertiesConstruct TaskProperties
        {
            get { return m_TaskProperties; }
            set { m_TaskProperties = value; }
        }
       
        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        private ActionType m_Action = ActionType.Update;
        private TaskPropertiesConstruct m_TaskProperties = null;

        public ModifyTaskPropertiesResponseMessage()
        {
            Init();
        }


        /// <summary>
        /// Does nothing, so TaskProperties stays null until the handler sets it.
        /// </summary>
        private void Init()
        {
            return;
        }
    }

    [DataContract]
    public class ModifyUserRequestMessage : MessageBase
    {
        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }		
		
		[DataMember]
        public UserConstruct User
        {
            get { return m_UserConstruct; }
            set { m_UserConstruct = value; }
        }

        private ActionType m_Action = ActionType.Update;
        private UserConstruct m_UserConstruct = null;

        public ModifyUserRequestMessage()
        {
            Init();
        }

        /// <summary>
        /// Called from the constructor after the field initializers have run, so the null from the
        /// field initializer is replaced by an empty construct.
        /// </summary>
        private void Init()
        {
            // Callers can set fields on User straight away, with no null check.
            m_UserConstruct = new UserConstruct();
            return;
        }
    }

    [DataContract]
    public class ModifyUserResponseMessage : ResponseMessageBase
    {
        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        [DataMember]
        public UserConstruct User
        {
            get { return m_UserConstruct; }
            set { m_UserConstruct = value; }
        }

        private ActionType m_Action = ActionType.Update;
        private UserConstruct m_UserConstruct = null;

        public ModifyUserResponseMessage()
        {
            Init();
        }


        /// <summary>
        /// Unlike the request, the response leaves User null until it is assigned.
        /// </summary>
        private void Init()
        {
            return;
        }
    }

    [DataContract]
    public class ModifyUserGroupRequestMessage : MessageBase
    {
        [DataMember]
        public UserGroupConstruct UserGroup
        {
            get { return m_UserGroup; }
            set { m_UserGroup = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        private ActionType m_Action = ActionType.Update;
        private UserGroupConstruct m_UserGroup = null;

        public ModifyUserGroupRequestMessage()
        {
            Init();
        }


        private void Init()
        {
            // Same pattern as the user request: UserGroup is never null on a message built in
            // code.
            m_UserGroup = new UserGroupConstruct();
            return;
        }
    }

    [DataContract]
    public class ModifyUserGroupResponseMessage : ResponseMessageBase
    {
        [DataMember]
        public UserGroupConstruct UserGroup
        {
            get { return m_UserGroup; }
            set { m_UserGroup = value; }
        }

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        private ActionType m_Action = ActionType.Update;
        private UserGroupConstruct m_UserGroup = null;

        public ModifyUserGroupResponseMessage()
        {
            Init();
        }


        /// <summary>
        /// Does nothing, so UserGroup stays null until the handler sets it.
        /// </summary>
        private void Init()
        {
            return;
        }
    }
}
