/*
 * Defines the WCF exchange that asks for system validations used in license management. The
 * request carries no fields of its own, and the reply returns a MainLicenseValidation for the
 * machine together with a licensing-request result.
 */
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Requests for a list of system validations for license management
    /// </summary>
    [DataContract]
    public class GetSystemValidationsRequestMessage : MessageBase
    {
        #region Constructors/Destructors

        public GetSystemValidationsRequestMessage()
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

    /// <summary>
    /// Actual response
    /// </summary>
    [DataContract]
    public class GetSystemValidationsResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// Null by default, and Init does not create one, so check it before reading.
        /// </summary>
        private MainLicenseValidation m_MachineValidation = null;
        /// <summary>
        /// Starts at NONE, so a reply left unset reports no particular outcome.
        /// </summary>
        private LicensingRequestResult m_LicensingRequestResult = LicensingRequestResult.NONE;

        #endregion

        #region Properties

        [DataMember]
        public MainLicenseValidation MachineValidation
        {
            get { return m_MachineValidation; }
            set { m_MachineValidation = value; }
        }

        [DataMember]
        public LicensingRequestResult LicensingRequestResult
        {
            get { return m_LicensingRequestResult; }
            set { m_LicensingRequestResult = value; }
        }

        #endregion

        #region Constructors

        public GetSystemValidationsResponseMessage()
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
