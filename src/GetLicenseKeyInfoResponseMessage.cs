using System;
using System.Collections;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;
using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting current license key information
    /// </summary>
    [DataContract()]
    [KnownType(typeof(LicenseKeyInfo))]
    public class GetLicenseKeyInfoResponseMessage : ResponseMessageBase
    {
        /// <summary>
        /// Message initializer
        /// </summary>
        public GetLicenseKeyInfoResponseMessage()
        {
            Init();
        }

        private void Init()
        {
            // Items are serialized as object; LicenseKeyInfo is accepted because of the KnownType
            // attribute on the class.
            m_LicenseKeyInfos = new ArrayList();
        }

        private ArrayList m_LicenseKeyInfos = null;
        [DataMember()]
        public ArrayList LicenseKeyInfos
        {
            get { return m_LicenseKeyInfos; }
            set { m_LicenseKeyInfos = value; }
        }

        /// <summary>
        /// Starts empty, so a reply without a notice sends an empty string.
        /// </summary>
        private String m_TrialRequestNotice = String.Empty;
        /// <summary>
        /// Notice to be displayed to users about requesting a trial
        /// </summary>
        [DataMember()]
        public String TrialRequestNotice
        {
            get { return m_TrialRequestNotice; }
            set { m_TrialRequestNotice = value; }
        }
    }
}
