/*
 * Defines the WCF request and reply contracts for deleting snapshots. One request names a
 * construct plus a list of snapshot IDs, another carries only the ID list, and each request has
 * its own reply type. The plural reply returns a string-to-string map of items that were not
 * deleted; the map starts empty, so an empty map means nothing was reported as left behind. Init
 * creates both request lists and the map, so a message built in code can be filled without null
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Delete one or more snapshots
    /// </summary>
    [DataContract]
    public class DeleteSnapshotRequestMessage : MessageBase
    {

        #region Members

        private List<string> m_SnapshotIDs = null;
        private string m_ConstructID = string.Empty;

        #endregion

        [DataMember]
        public List<String> SnapshotIDs { get { return m_SnapshotIDs; } set { m_SnapshotIDs = value; } }

        [DataMember]
        public String ConstructID { get { return m_ConstructID; } set { m_ConstructID = value; } }


        #region Constructors

        public DeleteSnapshotRequestMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
            // Built here so callers can Add IDs straight away; the field initializer leaves it
            // null until the constructor runs.
            m_SnapshotIDs = new List<string>();
        }

        #endregion
    }

    /// <summary>
    /// Carries only the ID list, with no ConstructID, unlike DeleteSnapshotRequestMessage above.
    /// </summary>
    [DataContract]
    public class DeleteSnapshotsRequestMessage : MessageBase
    {

        #region Members

        private List<string> m_SnapshotIDs = null;

        #endregion

        [DataMember]
        public List<String> SnapshotIDs { get { return m_SnapshotIDs; } set { m_SnapshotIDs = value; } }

        #region Constructors

        public DeleteSnapshotsRequestMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
            m_SnapshotIDs = new List<string>();
        }

        #endregion
    }

    [DataContract]
    public class DeleteSnapshotResponseMessage : ResponseMessageBase
    {
        #region Constructors/Destructors
        public DeleteSnapshotResponseMessage()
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
    public class DeleteSnapshotsResponseMessage : ResponseMessageBase
    {

        [DataMember]
        public Dictionary<string, string> NotDeletedItems { get { return _notDeletedItems; } set { _notDeletedItems = value; } }
        private Dictionary<string, string> _notDeletedItems;

        #region Constructors/Destructors
        public DeleteSnapshotsResponseMessage()
        {
            Init();
        }
        #endregion
        #region Functions
        private void Init()
        {
            // Starts empty, so items are added only for snapshots that the handler reports as left
            // undeleted.
            _notDeletedItems = new Dictionary<string, string>();
        }
        #endregion Functions
    }
}
