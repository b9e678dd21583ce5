/*
 * Sends a new user's registration details and returns a licensing-request result. The request
 * wraps a RegistrationConstruct, and the reply holds a single enum value.
 */
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// New user request
    /// </summary>
    [DataContract]
    public class RegisterNewUserRequestMessage : MessageBase
    {
        #region Members

        /// <summary>
        /// Has no initializer and Init does not create one, so it is null until a caller assigns
        /// registration details.
        /// </summary>
        private RegistrationConstruct m_RegistrationInfo;

        #endregion

        #region Properties

        [DataMember]
        public RegistrationConstruct RegistrationInfo
        {
            get { return m_RegistrationInfo; }
            set { m_RegistrationInfo = value; }
        }

        #endregion

        #region Constructors/Destructors

        public RegisterNewUserRequestMessage()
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
    /// Actual result
    /// </summary>
    [DataContract]
    public class RegisterNewUserResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// NONE by default, so a reply that nobody filled in carries no result.
        /// </summary>
        private LicensingRequestResult m_LicensingResult = LicensingRequestResult.NONE;

        #endregion

        #region Properties

        [DataMember]
        public LicensingRequestResult LicensingResult
        {
            get { return m_LicensingResult; }
            set { m_LicensingResult = value; }
        }

        #endregion

        #region Constructors

        public RegisterNewUserResponseMessage()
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
