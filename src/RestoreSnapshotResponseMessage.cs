/*
 * Returns the packages produced by a restore along with any import conflicts. Init gives both
 * lists empty instances, so callers can add items without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting a restore operation
    /// </summary>
    [DataContract()]
    public class RestoreSnapshotResponseMessage : ResponseMessageBase
    {
        public RestoreSnapshotResponseMessage()
        {
            Init();
        }

        /// <summary>
        /// Both fields are declared null. These assignments take effect because field initializers
        /// run before the constructor calls Init.
        /// </summary>
        private void Init()
        {
            m_Packages = new List<PackageConstruct1100>();
            m_ImportConflicts = new List<ImportConflict>();
        }

        private List<PackageConstruct1100> m_Packages = null;
        [DataMember()]
        public List<PackageConstruct1100> Packages
        {
            get { return m_Packages; }
            set { m_Packages = value; }
        }

        private List<ImportConflict> m_ImportConflicts = null;
        [DataMember()]
        public List<ImportConflict> ImportConflicts
        {
            get { return m_ImportConflicts; }
            set { m_ImportConflicts = value; }
        }
    }
}
