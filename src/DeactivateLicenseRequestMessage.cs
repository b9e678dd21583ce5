using System;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message used to request a deactivation of a license 
    /// </summary>
    [DataContract()]
    public class DeactivateLicenseRequestMessage : MessageBase
    {
        // Fields ////////////////////////////////////////////////////
        private String m_ActivationID;
        /// <summary>
        /// ID of activation to release
        /// </summary>
        [DataMember()]
        public String ActivationID
        {
            // m_ActivationID has no initializer, unlike the other string fields in these messages,
            // so this returns null until set.
            get
            {
                return m_ActivationID;
            }
            set
            {
                m_ActivationID = value;
            }
        }

        // Constructors //////////////////////////////////////////////
        /// <summary>
        /// Message initializer
        /// </summary>
        public DeactivateLicenseRequestMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
