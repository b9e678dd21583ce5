using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// How soon an agent applies an upgrade
    /// </summary>
    public enum AgentUpgradePriority
    {
        Immediate
    }

    /// <summary>
    /// Queued message asking an agent to run a process
    /// </summary>
    [DataContract]
    public class RunProcessOnAgentRequestMessage : MessageBase
    {
        #region Constructors
        public RunProcessOnAgentRequestMessage()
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
    /// Queued message asking an agent to stop a process
    /// </summary>
    [DataContract]
    public class StopProcessOnAgentRequestMessage : MessageBase
    {
        #region Constructors
        public StopProcessOnAgentRequestMessage()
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
    /// Queued message telling an agent that its license changed
    /// </summary>
    [DataContract]
    public class NotifyOfLicenseChangedRequestMessage : MessageBase
    {
        #region Constructors
        public NotifyOfLicenseChangedRequestMessage()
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
