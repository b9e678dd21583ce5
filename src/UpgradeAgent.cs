using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting an upgrade of the agent using an uploaded MSI
    /// </summary>
    [Guid("11B9B386-A7AE-488A-A94E-272EB81A408E")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [DataContract]
    public class UpgradeAgentRequestMessage : MessageBase
    {
        #region Members

        private string m_AgentID = string.Empty;
        /// <summary>
        /// Immediate is the priority only for requests built with the constructor. A deserialized
        /// request that omits Priority holds the enum's zero value, which may be a different
        /// member.
        /// </summary>
        private AgentUpgradePriority m_Priority = AgentUpgradePriority.Immediate;
        /// <summary>
        /// Holds the MSI's filename on the server. Username and Password below are the credentials
        /// for retrieving it from the host.
        /// </summary>
        private string m_MSIToExecute = string.Empty;
        private string m_Username = string.Empty;
        private string m_Password = string.Empty;

        #endregion

        [DataMember]
        public string AgentID
        {
            get { return m_AgentID; }
            set { m_AgentID = value; }
        }

        [DataMember]
        public AgentUpgradePriority Priority
        {
            get { return m_Priority; }
            set { m_Priority = value; }
        }

        /// <summary>
        /// The filename of the MSI on the server to execute
        /// </summary>
        [DataMember]
        public string MSIToExecute
        {
            get { return m_MSIToExecute; }
            set { m_MSIToExecute = value; }
        }

        /// <summary>
        /// Username to use when retrieving the MSI from the host
        /// </summary>
        [DataMember]
        public string Username
        {
            get { return m_Username; }
            set { m_Username = value; }
        }

        /// <summary>
        /// Password to use when retrieving the MSI from the host
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        #region Constructors

        public UpgradeAgentRequestMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
        }

        #endregion

    }

    /// <summary>
    /// Response for the Upgrade Agent
    /// </summary>
    [Guid("25758F70-4150-4E54-BB27-849E38000A8B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [DataContract]
    public class UpgradeAgentResponseMessage : ResponseMessageBase
    {
        #region Constructors/Destructors

        /// <summary>
        /// The response adds no members; whatever outcome it reports comes from
        /// ResponseMessageBase. It is COM-visible with its own Guid, like the request.
        /// </summary>
        public UpgradeAgentResponseMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
        }

        #endregion

    }
}
