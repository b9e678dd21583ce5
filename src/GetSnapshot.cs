/*
 * Declares the WCF contracts for fetching snapshots. One request/reply pair returns a single
 * SnapshotConstruct picked by its ID. Another pair pages through the snapshot info records of one
 * construct: its request passes a starting index and a page size, and its reply carries a list of
 * SnapshotInfoConstruct items that Init creates empty. The single-snapshot reply leaves its
 * snapshot null until a handler assigns one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    [DataContract]
    public class GetSnapshotResponseMessage : ResponseMessageBase
    {
        #region Members
        /// <summary>
        /// Stays null when no snapshot is assigned, so readers should check it before use.
        /// </summary>
        private AutoMate.Constructs.v11.SnapshotConstruct m_Snapshot = null;
        #endregion Members

        /// <summary>
        /// Returns the snapshot object requested
        /// </summary>
        [DataMember]
        public AutoMate.Constructs.v11.SnapshotConstruct Snapshot
        {
            get { return m_Snapshot; }
            set { m_Snapshot = value; }
        }

        #region Constructors/Destructors
        public GetSnapshotResponseMessage()
        {
            Init();
        }


        #endregion

        #region Functions

        private void Init()
        {
        }
        #endregion Functions
    }

    [DataContract]
    public class GetSnapshotRequestMessage : MessageBase
    {

        #region Members

        /// <summary>
        /// Empty by default, so an unset ID is sent as an empty string rather than null.
        /// </summary>
        private string m_SnapshotID = string.Empty;

        #endregion

        /// <summary>
        /// Which snapshot are you requesting?
        /// </summary>
        [DataMember]
        public string SnapshotID
        {
            get { return m_SnapshotID; }
            set { m_SnapshotID = value; }
        }

        #region Constructors

        public GetSnapshotRequestMessage()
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

    [DataContract]
    public class GetSnapshotInfosRequestMessage : MessageBase
    {

        #region Members

        private string m_ConstructID = string.Empty;
        /// <summary>
        /// Both paging values default to 0 and are sent as given, with no range check in this
        /// class; what a zero page size or a negative index means is left to whoever reads the
        /// request.
        /// </summary>
        private int m_MinimumIndex = 0;
        private int m_PageSize = 0;

        #endregion

        /// <summary>
        /// Which construct's snapshots are you requesting?
        /// </summary>
        [DataMember]
        public string ConstructID
        {
            get { return m_ConstructID; }
            set { m_ConstructID = value; }
        }

        /// <summary>
        /// Minimum index to retrieve (for paging)
        /// </summary>
        [DataMember]
        public int MinimumIndex
        {
            get { return m_MinimumIndex; }
            set { m_MinimumIndex = value; }
        }

        /// <summary>
        /// Page size (number of items)
        /// </summary>
        [DataMember]
        public int PageSize
        {
            get { return m_PageSize; }
            set { m_PageSize = value; }
        }

        #region Constructors

        public GetSnapshotInfosRequestMessage()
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
    [DataContract]
    public class GetSnapshotInfosResponseMessage : ResponseMessageBase
    {
        #region Members
        private List<AutoMate.Constructs.v11.SnapshotInfoConstruct> m_SnapshotInfos = null;
        #endregion Members

        /// <summary>
        /// Returns the snapshot objects requested
        /// </summary>
        [DataMember]
        public List<AutoMate.Constructs.v11.SnapshotInfoConstruct> SnapshotInfos
        {
            get { return m_SnapshotInfos; }
            set { m_SnapshotInfos = value; }
        }

        #region Constructors/Destructors
        public GetSnapshotInfosResponseMessage()
        {
            Init();
        }


        #endregion

        #region Functions

        private void Init()
        {
            // Created empty, so a page with no results is an empty list rather than null when the
            // reply is built in code.
            m_SnapshotInfos = new List<AutoMate.Constructs.v11.SnapshotInfoConstruct>();
        }
        #endregion Functions
    }
}
