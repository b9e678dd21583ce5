/*
 * Packages ExecutionEventConstruct records into the ExecutionEvents member of a WCF response,
 * starting as an empty list.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetExecutedConstructsEventsResponseMessage : ResponseMessageBase
    {
        private List<ExecutionEventConstruct> m_ExecutionEvents;


        public GetExecutedConstructsEventsResponseMessage(): base()
        {
            Init();
        }
    
        void Init()
        {
            m_ExecutionEvents = new List<ExecutionEventConstruct>();
        }
    
        /// <summary>
        /// With no Name given, DataMember serializes this under the property name, so renaming the
        /// property changes the wire contract.
        /// </summary>
        [DataMember()]
        public List<ExecutionEventConstruct> ExecutionEvents
        {
            get { return m_ExecutionEvents; }
            set { m_ExecutionEvents = value; }
        }
    }
}
