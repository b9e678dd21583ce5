using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for responding to a license deactivation request 
    /// </summary>
    [DataContract()]
    public class DeactivateLocalLicenseResponseMessage : ResponseMessageBase
    {
        /// <summary>
        /// Provider result and deactivation result are separate, so one reply can carry a different
        /// outcome in each.
        /// </summary>
        private LicensingRequestResult m_LicensingResult = LicensingRequestResult.NONE;
        /// <summary>
        /// Result from the licensing provider
        /// </summary>
        [DataMember()]
        public LicensingRequestResult LicensingResult
        {
            get
            {
                return m_LicensingResult;
            }
            set
            {
                m_LicensingResult = value;
            }
        }

        /// <summary>
        /// Reuses the ActivationResult enum for the deactivation outcome and starts at NONE, as
        /// LicensingResult does.
        /// </summary>
        private ActivationResult m_DeactivationResult = ActivationResult.NONE;
        /// <summary>
        /// Result of deactivation attempt
        /// </summary>
        [DataMember()]
        public ActivationResult DeactivationResult
        {
            get
            {
                return m_DeactivationResult;
            }
            set
            {
                m_DeactivationResult = value;
            }
        }

        /// <summary>
        /// Empty string by default, so a reply without a code still sends a value.
        /// </summary>
        private String m_DeactivationVerificationCode = String.Empty;
        /// <summary>
        /// Verification code of the license that is deactivated
        /// </summary>
        [DataMember()]
        public String DeactivationVerificationCode
        {
            get
            {
                return m_DeactivationVerificationCode;
            }
            set
            {
                m_DeactivationVerificationCode = value;
            }
        }

        /// <summary>
        /// Message initializer
        /// </summary>
        public DeactivateLocalLicenseResponseMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
