using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for adding a workflow breakpoint to a running workflow
    /// </summary>
    [DataContract()]
    public class AddWorkflowBreakpointRequestMessage : MessageBase
    {
        /// <summary>
        /// Both IDs start as empty strings and are sent unchecked, so a request built without them
        /// still serializes.
        /// </summary>
        private String m_WorkflowInstanceID = String.Empty;
        /// <summary>
        /// ID of the executing workflow instance
        /// </summary>
        [DataMember()]
        public String WorkflowInstanceID
        {
            get
            {
                return m_WorkflowInstanceID;
            }
            set
            {
                m_WorkflowInstanceID = value;
            }
        }

        private String m_WorkflowItemID = String.Empty;
        /// <summary>
        /// ID of the workflow item in a running workflow to add the breakpoint to
        /// </summary>
        [DataMember()]
        public String WorkflowItemID
        {
            get
            {
                return m_WorkflowItemID;
            }
            set
            {
                m_WorkflowItemID = value;
            }
        }

        /// <summary>
        /// No initializer, so the breakpoint type is the enum's zero value unless the caller sets
        /// it.
        /// </summary>
        BreakpointType m_BreakpointType;
        /// <summary>
        /// Type of break point
        /// </summary>
        [DataMember()]
        public BreakpointType BreakpointType
        {
            get
            {
                return m_BreakpointType;
            }
            set
            {
                m_BreakpointType = value;
            }
        }

        /// <summary>
        /// Default ctor
        /// </summary>
        public AddWorkflowBreakpointRequestMessage()
        {
            // Not run on deserialization; the receiver sees only what the sender serialized.
            Init();
        }

        /// <summary>
        /// Initialize the message
        /// </summary>
        private void Init()
        {
        }
    }
}
