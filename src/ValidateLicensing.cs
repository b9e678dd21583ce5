using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for querying a remote machine for licensing information, purposefully passing 
    /// machine information (and other meta-information about the calling machine) so that the 
    /// remote machine can decide if activation is a good idea or not.
    /// </summary>
    [Guid("186F70CA-35EB-42A4-8C6E-96E100102199")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [DataContract]
    public class ValidateLicensingRequestMessage : MessageBase
    {
        #region Members

        /// <summary>
        /// RemoteMachineInfo is null until assigned, and nothing here requires it before sending.
        /// Both classes in this file are COM-visible with AutoDual interfaces, so their Guids and
        /// member order are part of the COM contract.
        /// </summary>
        private MachineInfo m_RemoteMachineInfo = null;
        private string m_ComponentID = string.Empty;

        #endregion

        /// <summary>
        /// Information about the remote machine requesting validation for possible activation
        /// </summary>
        [DataMember]
        public MachineInfo RemoteMachineInfo
        {
            get { return m_RemoteMachineInfo; }
            set { m_RemoteMachineInfo = value; }
        }

        /// <summary>
        /// The licensing ID of the component that we want to check for an license on
        /// </summary>
        [DataMember]
        public string ComponentID
        {
            get { return m_ComponentID; }
            set { m_ComponentID = value; }
        }

        #region Constructors

        public ValidateLicensingRequestMessage()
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
    [Guid("6CBF9124-C028-42CA-8079-15CC35F54129")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [DataContract]
    public class ValidateLicensingResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// MachineValidationInfos is null until the sender sets it. LicensingRequestResult is NONE
        /// only for locally built responses, because deserialization skips initializers.
        /// </summary>
        private MainLicenseValidation m_MachineValidationInfos = null;
        private LicensingRequestResult m_LicensingRequestResult = LicensingRequestResult.NONE;

        #endregion

        /// <summary>
        /// Wire names follow the property names, so renaming either property breaks exchange with
        /// peers using the current contract.
        /// </summary>
        [DataMember]
        public MainLicenseValidation MachineValidationInfos
        {
            get { return m_MachineValidationInfos; }
            set { m_MachineValidationInfos = value; }
        }

        [DataMember]
        public LicensingRequestResult LicensingRequestResult
        {
            get { return m_LicensingRequestResult; }
            set { m_LicensingRequestResult = value; }
        }

        #region Constructors

        public ValidateLicensingResponseMessage()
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
