/*
 * Describes a host search and its results. The request holds a query string, flags choosing which
 * kinds of item to search (workflows, tasks, conditions, processes, task and process agents, agent
 * groups, users and user groups) and an integer search type. Each hit comes back as an
 * ObjectSearchResult that pairs an object's info and folder path with SearchResult entries. Those
 * entries record the matching criterion, property, value and search term. The request is exposed
 * to COM through a fixed GUID and an AutoDual interface.
 */
using System;
using AutoMate.Constructs.v11;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for searching the host
    /// </summary>
    [Guid("8F6576FD-17F7-4EFE-BC78-764659F46F20")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [DataContract]
    public class SearchRequestMessage : MessageBase
    {
        #region Members

        private string m_Query = string.Empty;
        /// <summary>
        /// All scope flags start false, so a request that sets none of them selects no item kinds
        /// through its flags.
        /// </summary>
        private bool m_SearchWorkflows = false;
        private bool m_SearchTasks = false;
        private bool m_SearchConditions = false;
        private bool m_SearchProcesses = false;

        private bool m_SearchTaskAgents = false;
        private bool m_SearchProcessAgents = false;
        private bool m_SearchAgentGroups = false;

        private bool m_SearchUsers = false;
        private bool m_SearchUserGroups = false;

        /// <summary>
        /// A plain int rather than the SearchTypes enum that SearchResult uses, so any value is
        /// passed through unchecked; it defaults to 0.
        /// </summary>
        private int m_SearchType = 0;
        
        #endregion Members

        [DataMember]
        public string Query
        {
            get { return m_Query; }
            set { m_Query = value; }
        }

        [DataMember]
        public bool SearchTasks
        {
            get { return m_SearchTasks; }
            set { m_SearchTasks = value; }
        }

        [DataMember]
        public bool SearchWorkflows
        {
            get { return m_SearchWorkflows; }
            set { m_SearchWorkflows = value; }
        }

        [DataMember]
        public bool SearchConditions
        {
            get { return m_SearchConditions; }
            set { m_SearchConditions = value; }
        }

        [DataMember]
        public bool SearchProcesses
        {
            get { return m_SearchProcesses; }
            set { m_SearchProcesses = value; }
        }

        [DataMember]
        public bool SearchTaskAgents
        {
            get { return m_SearchTaskAgents; }
            set { m_SearchTaskAgents = value; }
        }

        [DataMember]
        public bool SearchProcessAgents
        {
            get { return m_SearchProcessAgents; }
            set { m_SearchProcessAgents = value; }
        }

        [DataMember]
        public bool SearchAgentGroups
        {
            get { return m_SearchAgentGroups; }
            set { m_SearchAgentGroups = value; }
        }

        [DataMember]
        public bool SearchUsers
        {
            get { return m_SearchUsers; }
            set { m_SearchUsers = value; }
        }

        [DataMember]
        public bool SearchUserGroups
        {
            get { return m_SearchUserGroups; }
            set { m_SearchUserGroups = value; }
        }

        [DataMember]
        public int SearchType
        {
            get { return m_SearchType; }
            set { m_SearchType = value; }
        }


        #region Constructors
        public SearchRequestMessage()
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
    /// Encapsulates a search result found on the host
    /// </summary>
    public class SearchResult
    {
        /// <summary>
        /// What part of the search criteria was matched?
        /// </summary>
        public SearchTypes MatchingCriteria = SearchTypes.Undefined;

        /// <summary>
        /// Property name matched
        /// </summary>
        public string MatchingPropertyName = string.Empty;

        /// <summary>
        /// Which value matched?
        /// </summary>
        public string MatchingPropertyValue = string.Empty;
        
        /// <summary>
        /// The search term that caused this match
        /// </summary>
        public string MatchingSearchTerm = string.Empty;
    }

    /// <summary>
    /// Encapsulates info about an individual search result
    /// </summary>
    public class ObjectSearchResult
    {
        /// <summary>
        /// Info about the specific search
        /// </summary>
        public AutomationObjectInfoConstruct ObjectInfo = null;

        /// <summary>
        /// The folder path that the construct should open
        /// </summary>
        public string FolderPath = string.Empty;

        /// <summary>
        /// List of matching properties
        /// </summary>
        public List<SearchResult> Matches = new List<SearchResult>();
    }

    /// <summary>
    /// SearchResult and ObjectSearchResult carry no DataContract attributes, so the serializer
    /// handles them through their public fields.
    /// </summary>
    [DataContract]
    public class SearchResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// Holds one entry per matched object, and each entry's Matches list records what matched
        /// within that object.
        /// </summary>
        private List<ObjectSearchResult> m_Results = null;

        #endregion Members

        [DataMember]
        public List<ObjectSearchResult> Results
        {
            get { return m_Results; }
            set { m_Results = value; }
        }


        #region Constructors
        public SearchResponseMessage()
        {
            Init();
        }

        private void Init()
        {
            // Created empty, so a search with no hits returns an empty list rather than null when
            // the reply is built in code.
            m_Results = new List<ObjectSearchResult>();
        }

        #endregion
    }
}
