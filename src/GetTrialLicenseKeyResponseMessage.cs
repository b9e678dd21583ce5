using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for responding to an request for a trial license
    /// </summary>
    [DataContract()]
    public class GetTrialLicenseKeyResponseMessage : ResponseMessageBase    
    {
        /// <summary>
        /// Empty on a locally built reply; a received reply holds what was sent, so callers should
        /// test for both null and empty.
        /// </summary>
        private String m_TrialLicenseKey = String.Empty;
        /// <summary>
        /// Trial License key
        /// </summary>
        [DataMember()]
        public String TrialLicenseKey
        {
            get
            {
                return m_TrialLicenseKey;
            }
            set
            {
                m_TrialLicenseKey = value;
            }
        }
        
        /// <summary>
        /// initializer for msg ctor
        /// </summary>
        public GetTrialLicenseKeyResponseMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
