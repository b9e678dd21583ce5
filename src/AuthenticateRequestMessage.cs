/*
 * Carries a client's login request: the client's type, name, free-form ID, version and OS user,
 * optional credentials, a license string, whether registration may be attempted, and the client's
 * UTC offsets with a DST flag. The class is a WCF data contract and is also exposed to COM under a
 * fixed GUID with an AutoDual class interface, so its public properties serve both serialization
 * and COM callers. With AutoDual, adding, removing or reordering public members changes the
 * interface that COM clients bind to. Every field has a default, so a sender only sets what it
 * knows.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using AutoMate.Utilities.v11;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting authentication from a GINA agent
    /// </summary>
    [ComVisible(true)]
    [GuidAttribute("3698784C-2EA9-41B5-938E-19F35F7AE62B")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract()]
    public class AuthenticateRequestMessage: MessageBase
    {
		/// <summary>
		/// Defaults to MMC, so a request that never sets ClientType reports MMC.
		/// </summary>
		ClientType m_ClientType = ClientType.MMC;
		/// <summary>
		/// Client type (MMC, Vanilla API, Full API)
		/// </summary>
        [DataMember()]
        public ClientType ClientType
        {
            get
            {
                return m_ClientType;
            }
            set
            {
                m_ClientType = value;
            }
        }

        private String m_ClientName = String.Empty;
        /// <summary>
        /// Friendly client name
        /// </summary>
        [DataMember()]
        public String ClientName
        {
            get
            {
                return m_ClientName;
            }
            set
            {
                m_ClientName = value;
            }
        }

        /// <summary>
        /// No format is enforced here; any string, including an empty one, is accepted and sent.
        /// </summary>
        private String m_ClientID = String.Empty;
        /// <summary>
        /// Client ID. This is of 'free' form
        /// </summary>
        [DataMember()]
        public String ClientID
        {
            get
            {
                return m_ClientID;
            }
            set
            {
                m_ClientID = value;
            }
        }

		/// <summary>
		/// Username and Password both default to empty strings, not null, so an unset credential
		/// travels as an empty value.
		/// </summary>
		private String m_Username = String.Empty;
		/// <summary>
		/// username (optional)
		/// </summary>
        [DataMember()]
        public String Username
        {
            get
            {
                return m_Username;
            }
            set
            {
                m_Username = value;
            }
        }

		private String m_Password = String.Empty;
		/// <summary>
		/// password (optional)
		/// </summary>
        [DataMember()]
        public String Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }

        /// <summary>
        /// Defaults to false, so the request asks for registration only when a sender sets this to
        /// true.
        /// </summary>
        private Boolean m_AttemptRegistration = false;
        /// <summary>
        /// If true, crentials may attempt to be registered
        /// </summary>
        [DataMember()]
        public Boolean AttemptRegistration
        {
            get
            {
                return m_AttemptRegistration;
            }
            set
            {
                m_AttemptRegistration = value;
            }
        }

        private String m_License = String.Empty;
        /// <summary>
        /// License
        /// </summary>
        [DataMember()]
        public String License
        {
            get
            {
                return m_License;
            }
            set
            {
                m_License = value;
            }
        }

        private String m_ClientVersion = String.Empty;
        /// <summary>
        /// Version of client
        /// </summary>
        [DataMember()]
        public String ClientVersion
        {
            get
            {
                return m_ClientVersion;
            }
            set
            {
                m_ClientVersion = value;
            }
        }

        /// <summary>
        /// Has no summary but is a data member like the others: it starts empty and is serialized
        /// with the request.
        /// </summary>
        private String m_OSUser = String.Empty;
        [DataMember()]
        public String OSUser
        {
            get
            {
                return m_OSUser;
            }
            set
            {
                m_OSUser = value;
            }
        }

        /// <summary>
        /// Both UTCHourOffset and UTCMinuteOffset start at -50 rather than 0. A request whose
        /// sender never filled them in therefore carries -50, not a zero offset.
        /// </summary>
        private Int32 m_UTCHourOffset = -50;
        /// <summary>
        /// UTC hour offset
        /// </summary>
        [DataMember()]
        public Int32 UTCHourOffset
        {
            get
            {
                return m_UTCHourOffset;
            }
            set
            {
                m_UTCHourOffset = value;
            }
        }

        private Int32 m_UTCMinuteOffset = -50;
        /// <summary>
        /// UTC minute offset
        /// </summary>
        [DataMember()]
        public Int32 UTCMinuteOffset
        {
            get
            {
                return m_UTCMinuteOffset;
            }
            set
            {
                m_UTCMinuteOffset = value;
            }
        }

        private Boolean m_DST = false;
        /// <summary>
        /// Daylight savings time?
        /// </summary>
        [DataMember()]
        public Boolean DST
        {
            get
            {
                return m_DST;
            }
            set
            {
                m_DST = value;
            }
        }

        /// <summary>
        /// initializer for msg ctor
        /// </summary>
        public AuthenticateRequestMessage() {
            // Init is empty, so all defaults come from the field initializers. When
            // DataContractSerializer builds an instance from a payload, it skips the constructor
            // and those initializers. Members missing from the payload then arrive as null, false
            // or 0 rather than these defaults; for example, a missing UTCHourOffset reads 0, not
            // -50.
            Init();
        }

        private void Init() {
        }

    }
}
