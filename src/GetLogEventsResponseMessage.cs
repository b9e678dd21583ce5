/*
 * Carries log entries as a WCF response whose GeneralEvents list of GeneralEventConstruct is
 * allocated empty by Init.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    [DataContract()]
    public class GetLogEventsResponseMessage : ResponseMessageBase
    {
        private List<GeneralEventConstruct> m_GeneralEvents;
    
        public GetLogEventsResponseMessage() : base()
        {
            Init();
        }
    
        void Init()
        {
            m_GeneralEvents = new List<GeneralEventConstruct>();
        }
    
        [DataMember()]
        public List<GeneralEventConstruct> GeneralEvents
        {
            get { return m_GeneralEvents; }
            // Assigning null is allowed and then serializes as a null list rather than an empty
            // one.
            set { m_GeneralEvents = value; }
        }
    }
}
