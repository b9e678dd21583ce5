/*
 * Returns the outcome of an import as a WCF response, pairing a list of packages and a list of
 * ImportConflict entries with one SanitizedTasks string; Init starts both lists empty.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class ImportPackagesResponseMessage : ResponseMessageBase
    {
        private List<PackageConstruct1100> m_Packages = null;
        private List<ImportConflict> m_ImportConflicts = null;
        /// <summary>
        /// Unlike the two lists, this field gets its non-null start value from its initializer, not
        /// from Init.
        /// </summary>
        private string m_SanitizedTasks = string.Empty;
    
        public ImportPackagesResponseMessage()
        {
            Init();
        }
    
        void Init()
        {
            m_Packages = new List<PackageConstruct1100>();
            m_ImportConflicts = new List<ImportConflict>();
        }
    
        [DataMember()]
        public List<PackageConstruct1100> Packages
        {
            get { return m_Packages; }
            // Replacing Packages swaps the whole list reference; ImportConflicts behaves the same
            // way.
            set { m_Packages = value; }
        }
    
        [DataMember()]
        public List<ImportConflict> ImportConflicts
        {
            get { return m_ImportConflicts; }
            set { m_ImportConflicts = value; }
        }
    
        [DataMember()]
        public string SanitizedTasks
        {
            get { return m_SanitizedTasks; }
            set { m_SanitizedTasks = value; }
        }
    }
}
