using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting license activation 
    /// </summary>
    [DataContract()]
    public class ActivateLicenseRequestMessage : MessageBase
    {
        /// <summary>
        /// Empty string until set; the ID is sent as is, with no format check in this message.
        /// </summary>
        private String m_LicenseID = String.Empty;
        /// <summary>
        /// License ID to activate
        /// </summary>
        [DataMember()]
        public String LicenseID
        {
            get
            {
                return m_LicenseID;
            }
            set
            {
                m_LicenseID = value;
            }
        }

        /// <summary>
        /// Message initializer
        /// </summary>
        public ActivateLicenseRequestMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
