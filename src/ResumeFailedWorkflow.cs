/*
 * Asks for a failed workflow to be resumed, naming it by WorkflowID. The reply adds no fields
 * beyond those of ResponseMessageBase.
 */
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Resume a failed workflow
    /// </summary>
    [DataContract]
    public class ResumeFailedWorkflowRequestMessage : MessageBase
    {
        #region Members
        /// <summary>
        /// Empty string by default, so an unset ID is sent as empty rather than null.
        /// </summary>
        private string m_WorkflowID = string.Empty;

        #endregion


        [DataMember]
        public string WorkflowID
        {
            get { return m_WorkflowID; }
            set { m_WorkflowID = value; }
        }

        #region Constructors

        public ResumeFailedWorkflowRequestMessage()
        {
            Init();
        }

        #endregion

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
    public class ResumeFailedWorkflowResponseMessage : ResponseMessageBase
    {
        #region Constructors/Destructors
        public ResumeFailedWorkflowResponseMessage()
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
}
