/*
 * Carries the reply to a run tasks request over WCF: Result holds the outcome as a
 * RunTaskRequestResult_t, InstanceIDs a list of instance identifiers, and PathsOfNonuniqueTasks a
 * list of task paths.
 */
namespace AutoMate.Messages.WCF
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class RunTasksResponseMessage : ResponseMessageBase
    {
        #region PROPERTIES

        [DataMember]
        public RunTaskRequestResult_t Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        [DataMember]
        public List<string> PathsOfNonuniqueTasks
        {
            get { return m_PathsOfNonuniqueTasks; }
            set { m_PathsOfNonuniqueTasks = value; }
        }
        [DataMember]
        public List<string> InstanceIDs
        {
            get { return m_InstanceIDs; }
            set { m_InstanceIDs = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public RunTasksResponseMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Both lists start empty rather than null, so a sender adds only the entries it has;
            // Result gets no initializer and keeps its type's default value until assigned.
            m_PathsOfNonuniqueTasks = new List<string>();
            m_InstanceIDs = new List<string>();
        }

        #endregion

        #region MEMBERS

        private List<string> m_PathsOfNonuniqueTasks = null;
        private RunTaskRequestResult_t m_Result;
        private List<string> m_InstanceIDs = null;

        #endregion
    }
}
