using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for activating a license on a remote machine
    /// </summary>
    [DataContract]
    public class RemoteActivateLicenseRequestMessage : MessageBase
    {
        #region Members

        /// <summary>
        /// With no access modifier these fields are private. Both strings start empty on new
        /// instances but arrive as null if a sender omits them, since deserialization bypasses
        /// initializers.
        /// </summary>
        string m_ActivationInfo = string.Empty;
        string m_Email = string.Empty;

        #endregion

        /// <summary>
        /// The "1stPL" file data that represents the initial encrypted/protected license/activation packet
        /// Allows immediate activation, lower speed
        /// </summary>
        [DataMember]
        public string ActivationInfo
        {
            get { return m_ActivationInfo; }
            set { m_ActivationInfo = value; }
        }

        /// <summary>
        /// E-mail address the license is registered to
        /// </summary>
        [DataMember]
        public string Email
        {
            get { return m_Email; }
            set { m_Email = value; }
        }

        #region Constructors

        public RemoteActivateLicenseRequestMessage()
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
    /// Actual response to activate a remote machine
    /// </summary>
    [Guid("A7AA4062-88B8-420C-BB15-AA7DC59529B8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [DataContract]
    public class RemoteActivateLicenseResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// Only the response in this file is COM-visible with an AutoDual interface. Its Guid and
        /// member order form the COM contract, so renaming, reordering or adding members changes
        /// what COM clients bind to.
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

        public RemoteActivateLicenseResponseMessage()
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
