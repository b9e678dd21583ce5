/*
 * Defines the WCF exchange that asks for every license tied to an account. The request sends a
 * username and password, and the reply returns a list of licenses with a licensing-request result.
 * The licenses travel in a non-generic ArrayList, so the serializer cannot learn their element
 * type from the property. The KnownType attributes on the reply name the types that may appear in
 * it.
 */
using System.Collections;
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Requests for all account licenses for the designated username.
    /// </summary>
    [DataContract]
    public class GetAccountLicensesRequestMessage : MessageBase
    {
        #region Members

        private string m_Username = string.Empty;
        private string m_Password = string.Empty;

        /// <summary>
        /// User's e-mail
        /// </summary>
        [DataMember]
        public string Username
        {
            get { return m_Username; }
            set { m_Username = value; }
        }

        /// <summary>
        /// Password
        /// </summary>
        [DataMember]
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        #endregion

        #region Constructors/Destructors

        public GetAccountLicensesRequestMessage()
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
    [KnownType(typeof(LicenseActivationInfo))]
    [KnownType(typeof(LicenseConstruct))]
    public class GetAccountLicensesResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// Only the types named by the KnownType attributes on this class are declared to the
        /// serializer, so putting a new element type in this list means adding another KnownType.
        /// </summary>
        private ArrayList m_AccountLicenses = null;
        private LicensingRequestResult m_LicensingRequestResult = LicensingRequestResult.NONE;

        #endregion

        #region Properties

        [DataMember]
        public ArrayList AccountLicenses
        {
            get { return m_AccountLicenses; }
            set { m_AccountLicenses = value; }
        }

        [DataMember]
        public LicensingRequestResult LicensingRequestResult
        {
            get { return m_LicensingRequestResult; }
            set { m_LicensingRequestResult = value; }
        }

        #endregion

        #region Constructors

        public GetAccountLicensesResponseMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
            // Starts empty rather than null so handlers can add licenses directly.
            m_AccountLicenses = new ArrayList();
        }

        #endregion

    }
}
