using System;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting a trial license key
    /// </summary>
    [DataContract()]
    public class GetTrialLicenseKeyRequestMessage: MessageBase    
    {

        /// <summary>
        /// Empty string until set; the message sends it as given and does not work out a hardware
        /// ID itself.
        /// </summary>
        private String m_HardwareID = String.Empty;
        /// <summary>
        /// Hardware ID
        /// </summary>
        [DataMember()]
        public String HardwareID
        {
            get
            {
                return m_HardwareID;
            }
            set
            {
                m_HardwareID = value;
            }
        }

        /// <summary>
        /// initializer for msg ctor
        /// </summary>
        public GetTrialLicenseKeyRequestMessage()
        {
            Init();
        }

        private void Init()
        {
        }
    }
}
