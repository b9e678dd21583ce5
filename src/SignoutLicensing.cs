/*
 * Signs out of the licensing service: the request carries only a password, and the reply returns
 * one licensing-request result.
 */
using System.Linq;
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Signout from the licensing service
    /// </summary>
    [DataContract]
    public class SignoutLicensingRequestMessage : MessageBase
    {
        #region Members

        /// <summary>
        /// Held as a plain string and marked as a DataMember, so it is sent as part of the message
        /// body.
        /// </summary>
        private string m_Password = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// User's password
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        #endregion

        #region Constructors

        public SignoutLicensingRequestMessage()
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
    public class SignoutLicensingResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// NONE until a handler sets it, so an unfilled reply reports no result.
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

        public SignoutLicensingResponseMessage()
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
