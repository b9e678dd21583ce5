/*
 * Carries one license key string as a WCF data contract. The key starts empty, and the
 * constructor's Init does no further setup.
 */
using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for activating a license 
    /// </summary>
    [DataContract()]
    public class ApplyLicenseKeyRequestMessage : MessageBase
    {
        /// <summary>
        /// Starts as String.Empty rather than null, so a sender that never sets LicenseKey sends an
        /// empty key.
        /// </summary>
        private String m_LicenseKey = String.Empty;
        /// <summary>
        /// License key
        /// </summary>
        [DataMember()]
        public String LicenseKey
        {
            get
            {
                return m_LicenseKey;
            }
            set
            {
                m_LicenseKey = value;
            }
        }

        /// <summary>
        /// Message initializer
        /// </summary>
        public ApplyLicenseKeyRequestMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
