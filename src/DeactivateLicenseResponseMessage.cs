/*
 * Carries the outcome of a license deactivation back to the caller as a WCF data contract. It
 * holds two results, a licensing-request result and an activation result, and both start at NONE
 * until a handler assigns them.
 */
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Actual response
    /// </summary>
    [DataContract]
    public class DeactivateLicenseResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// Both results default to NONE, so a reply that no handler filled in reports NONE for each
        /// result.
        /// </summary>
        private LicensingRequestResult m_LicensingResult = LicensingRequestResult.NONE;
        private ActivationResult m_ActivationResult = ActivationResult.NONE;

        #endregion

        #region Properties

        [DataMember]
        public LicensingRequestResult LicensingResult
        {
            get { return m_LicensingResult; }
            set { m_LicensingResult = value; }
        }

        [DataMember]
        public ActivationResult ActivationResult
        {
            get { return m_ActivationResult; }
            set { m_ActivationResult = value; }
        }

        #endregion

        #region Constructors

        public DeactivateLicenseResponseMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
        }

        #endregion
    }
}
