using System.Runtime.Serialization;
using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for responding to a license activation request 
    /// </summary>
    [DataContract()]
    public class ActivateLicenseResponseMessage : ResponseMessageBase
    {
        /// <summary>
        /// Both results start at NONE; a reply that sets neither reports NONE for both.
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
        /// Kept apart from LicensingResult, so the provider outcome and the activation outcome can
        /// differ in one reply.
        /// </summary>
        private ActivationResult m_ActivationResult = ActivationResult.NONE;
        /// <summary>
        /// Result of activation attempt
        /// </summary>
        [DataMember()]
        public ActivationResult ActivationResult
        {
            get
            {
                return m_ActivationResult;
            }
            set
            {
                m_ActivationResult = value;
            }
        }

        /// <summary>
        /// Message initializer
        /// </summary>
        public ActivateLicenseResponseMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
