/*
 * Returns license key details in an untyped ArrayList. The KnownType attribute lets the serializer
 * write and read the LicenseKeyInfo elements inside it. Init puts an empty list in the field on
 * construction.
 */
using System.Collections;
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;
using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for responding to an activate license key request
    /// </summary>
    [DataContract()]
    [KnownType(typeof(LicenseKeyInfo))]
    public class ApplyLicenseKeyResponseMessage : ResponseMessageBase
    {
        /// <summary>
        /// Message initializer
        /// </summary>
        public ApplyLicenseKeyResponseMessage()
        {
            Init();
        }

        private void Init()
        {
            m_LicenseKeyInfos = new ArrayList();
        }

        /// <summary>
        /// This null is overwritten by Init's empty list, because field initializers run before the
        /// constructor body calls Init.
        /// </summary>
        private ArrayList m_LicenseKeyInfos = null;
        [DataMember()]
        public ArrayList LicenseKeyInfos
        {
            get { return m_LicenseKeyInfos; }
            set { m_LicenseKeyInfos = value; }
        }
    }
}
