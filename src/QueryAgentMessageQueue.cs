/*
 * Defines the poll that reads the agent message queue and the reply that hands back queued work.
 * The request carries when the queue was last checked and the ID of the last message seen. The
 * reply carries a last-message ID plus separate lists for run-process, stop-process,
 * license-activation, activation-data and license-changed messages. The request is also exposed to
 * COM through a fixed GUID and an AutoDual class interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Query for the agent message queue
    /// </summary>
    [Guid("8B75C175-1E13-499F-9CFC-55482488D706")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [DataContract]
    public class QueryAgentMessageQueueRequestMessage : MessageBase
    {
        /// <summary>
        /// Starts at the value InfoManager.GetMinDateTime returns, so the earliest time for an
        /// unset request is defined by that helper rather than by DateTime.MinValue.
        /// </summary>
        private DateTime m_LastChecked = AutoMate.Utilities.v11.InfoManager.GetMinDateTime();
        /// <summary>
        /// Empty by default, meaning no previous message ID is passed.
        /// </summary>
        private string m_LastMessageID = string.Empty;

        /// <summary>
        /// Timestamp for when we last checked the queue
        /// </summary>
        [DataMember]
        public DateTime LastChecked
        {
            get { return m_LastChecked; }
            set { m_LastChecked = value; }
        }

        [DataMember]
        public string LastMessageID
        {
            get { return m_LastMessageID; }
            set { m_LastMessageID = value; }
        }

        public QueryAgentMessageQueueRequestMessage()
        {
            Init();
        }

        /// <summary>
        /// Init variables 
        /// </summary>
        private void Init()
        {
        }
    }

    /// <summary>
    /// Actual contents of the reply
    /// </summary>
    [DataContract]
    public class QueryAgentMessageQueueResponseMessage : ResponseMessageBase
    {
        #region Members

        private string m_LastMessageID = string.Empty;

        #endregion Members

        /// <summary>
        /// The last message's ID
        /// </summary>
        [DataMember]
        public string LastMessageID
        {
            get { return m_LastMessageID; }
            set { m_LastMessageID = value; }
        }

        /// <summary>
        /// The run process messages
        /// </summary>
        [DataMember]
        public List<RunProcessOnAgentRequestMessage> RunProcessOnAgentRequestMessages
        {
            get { return m_RunProcessOnAgentRequestMessages; }
            set { m_RunProcessOnAgentRequestMessages = value; }
        }
        /// <summary>
        /// Each backing field here sits after its property and is null until Init runs, which the
        /// constructor does before returning.
        /// </summary>
        private List<RunProcessOnAgentRequestMessage> m_RunProcessOnAgentRequestMessages = null;

        /// <summary>
        /// The messages
        /// </summary>
        [DataMember]
        public List<StopProcessOnAgentRequestMessage> StopProcessOnAgentRequestMessages
        {
            get { return m_StopProcessOnAgentRequestMessages; }
            set { m_StopProcessOnAgentRequestMessages = value; }
        }
        private List<StopProcessOnAgentRequestMessage> m_StopProcessOnAgentRequestMessages = null;

        /// <summary>
        /// The messages
        /// </summary>
        [DataMember]
        public List<ActivateLicenseRequestMessage> ActivateLicenseRequestMessages
        {
            get { return m_ActivateLicenseRequestMessages; }
            set { m_ActivateLicenseRequestMessages = value; }
        }
        private List<ActivateLicenseRequestMessage> m_ActivateLicenseRequestMessages = null;

        /// <summary>
        /// The get activation data messages
        /// </summary>
        [DataMember]
        public List<GetActivationDataRequestMessage> GetActivationDataRequestMessages
        {
            get { return m_GetActivationDataRequestMessages; }
            set { m_GetActivationDataRequestMessages = value; }
        }
        private List<GetActivationDataRequestMessage> m_GetActivationDataRequestMessages = null;

        /// <summary>
        /// The license changed notification messages
        /// </summary>
        [DataMember]
        public List<NotifyOfLicenseChangedRequestMessage> NotifyOfLicenseChangedRequestMessages
        {
            get { return m_NotifyOfLicenseChangedRequestMessages; }
            set { m_NotifyOfLicenseChangedRequestMessages = value; }
        }
        private List<NotifyOfLicenseChangedRequestMessage> m_NotifyOfLicenseChangedRequestMessages = null;

        #region Functions

        public QueryAgentMessageQueueResponseMessage()
        {
            Init();
        }

        /// <summary>
        /// Init variables 
        /// </summary>
        private void Init()
        {
            // Every list is created empty, so a reply built in code never has a null list.
            // DataContractSerializer does not run constructors or field initializers when it reads
            // a message, so on the receiving side a list missing from the payload can still be
            // null.
            m_RunProcessOnAgentRequestMessages = new List<RunProcessOnAgentRequestMessage>();
            m_StopProcessOnAgentRequestMessages = new List<StopProcessOnAgentRequestMessage>();
            m_ActivateLicenseRequestMessages = new List<ActivateLicenseRequestMessage>();
            m_GetActivationDataRequestMessages = new List<GetActivationDataRequestMessage>();
            m_NotifyOfLicenseChangedRequestMessages = new List<NotifyOfLicenseChangedRequestMessage>();
        }

        #endregion

    }
}
