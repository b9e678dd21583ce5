using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting a difference report
    /// </summary>
    [DataContract()]
    public class GetDifferenceReportResponseMessage : ResponseMessageBase
    {
        /// <summary>
        /// Starts as an empty string, so a reply sent without a report still serializes a value.
        /// </summary>
        private String m_DifferenceReport = String.Empty;
        /// <summary>
        /// Difference report
        /// </summary>
        [DataMember()]
        public String DifferenceReport
        {
            get
            {
                return m_DifferenceReport;
            }
            set
            {
                m_DifferenceReport = value;
            }
        }

        /// <summary>
        /// Default ctor
        /// </summary>
        public GetDifferenceReportResponseMessage()
        {
            // The field initializer, not Init, supplies the default, and neither runs on
            // deserialization.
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
