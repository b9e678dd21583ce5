/*
 * Asks over WCF for tasks to be run, carrying task IDs, task names, task paths, agent IDs and
 * agent group IDs as five separate string lists, plus a string-to-string Variables dictionary.
 */
namespace AutoMate.Messages.WCF
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class RunTasksRequestMessage : MessageBase
    {
        #region PROPERTIES

        [DataMember]
        public List<string> AgentIDs
        {
            get { return m_AgentIDs; }
            set { m_AgentIDs = value; }
        }
        [DataMember]
        public List<string> AgentGroupIDs
        {
            get { return m_AgentGroupIDs; }
            set { m_AgentGroupIDs = value; }
        }
        [DataMember]
        public List<string> TaskIDs
        {
            get { return m_TaskIDs; }
            set { m_TaskIDs = value; }
        }
        [DataMember]
        public List<string> TaskNames
        {
            get { return m_TaskNames; }
            set { m_TaskNames = value; }
        }
        [DataMember]
        public List<string> TaskPaths
        {
            get { return m_TaskPaths; }
            set { m_TaskPaths = value; }
        }
        /// <summary>
        /// Not set by Init, so Variables is null on a new request until a caller assigns a
        /// dictionary, and code adding variables has to create it first.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> Variables
        {
            get;
            set;
        }

        #endregion

        #region CONSTRUCTORS

        public RunTasksRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Field initializers set these lists to null; creating them here lets a sender leave
            // unused lists empty rather than null.
            m_AgentIDs = new List<string>();
            m_AgentGroupIDs = new List<string>();
            m_TaskIDs = new List<string>();
            m_TaskNames = new List<string>();
            m_TaskPaths = new List<string>();
        }

        #endregion

        #region MEMBERS

        private List<string> m_AgentIDs = null;
        private List<string> m_AgentGroupIDs = null;
        private List<string> m_TaskIDs = null;
        private List<string> m_TaskNames = null;
        private List<string> m_TaskPaths = null;

        #endregion
    }
}
