/*
 * Reports the outcome of authentication: which authority decided, a result code, the agent's name,
 * ID and version, and optionally license key details and agent properties. Like the request, it is
 * exposed to COM under a fixed GUID with an AutoDual interface. It declares LicenseKeyInfo and
 * AgentPropertiesConstruct as known types, so the serializer accepts them in the two object-typed
 * members.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;
using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for responding to an authenciation resuest
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("F90B155A-2A22-424D-ADE6-342172EAD778")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract()]
    [KnownType(typeof(LicenseKeyInfo))]
    [KnownType(typeof(AgentPropertiesConstruct))]
    public class AuthenticateResponseMessage : ResponseMessageBase
    {
        /// <summary>
        /// Authority and AuthenticationResultCode both start at Unknown, so a response that the
        /// server never filled in reports Unknown for both.
        /// </summary>
        private AuthenticatingAuthority m_Authority = AuthenticatingAuthority.Unknown;
        /// <summary>
        /// Authenication authority
        /// </summary>
        [DataMember()]
        public AuthenticatingAuthority Authority
        {
            get
            {
                return m_Authority;
            }
            set
            {
                m_Authority = value;
            }
        }

        private AuthenticationResult m_AuthenticationResultCode = AuthenticationResult.Unknown;
        /// <summary>
        /// Return code
        /// </summary>
        [DataMember()]
        public AuthenticationResult AuthenticationResultCode
        {
            get
            {
                return m_AuthenticationResultCode;
            }
            set
            {
                m_AuthenticationResultCode = value;
            }
        }

        private String m_AgentName = String.Empty;
        /// <summary>
        /// Agent name
        /// </summary>
        [DataMember()]
        public String AgentName
        {
            get
            {
                return m_AgentName;
            }
            set
            {
                m_AgentName = value;
            }
        }


        private String m_AgentID = String.Empty;
        /// <summary>
        /// Agent ID
        /// </summary>
        [DataMember()]
        public String AgentID
        {
            get
            {
                return m_AgentID;
            }
            set
            {
                m_AgentID = value;
            }
        }

        /// <summary>
        /// Has no initializer, so Version is 0 until something sets it.
        /// </summary>
        Int32 m_Version;
        /// <summary>
        /// Version
        /// </summary>
        [DataMember()]
        public Int32 Version
        {
            get
            {
                return m_Version;
            }
            set
            {
                m_Version = value;
            }
        }

        /// <summary>
        /// LicenseKeyInfo and AgentProperties start null, and Init does not create them, so a
        /// reader must check each for null before using it.
        /// </summary>
        LicenseKeyInfo m_LicenseKeyInfo = null;
        /// <summary>
        /// License key info
        /// </summary>
        [DataMember()]
        public LicenseKeyInfo LicenseKeyInfo
        {
            get { return m_LicenseKeyInfo; }
            set { m_LicenseKeyInfo = value; }
        }

        AgentPropertiesConstruct m_AgentProperties = null;
        /// <summary>
        /// Agent properties
        /// </summary>
        [DataMember()]
        public AgentPropertiesConstruct AgentProperties
        {
            get { return m_AgentProperties; }
            set { m_AgentProperties = value; }
        }

        /// <summary>
        /// initializer for msg ctor
        /// </summary>
        public AuthenticateResponseMessage() {
            // Init is empty, so defaults come only from the field initializers.
            // DataContractSerializer does not run those initializers when it builds an instance
            // from a payload.
            Init();
        }

        private void Init() {
        }
    }
}
