using System.Runtime.Serialization;
using AutoMate.Constructs.v11.Licensing;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting current license key information
    /// </summary>
    [DataContract()]
    public class GetLicenseKeyInfoRequestMessage : MessageBase
    {
        /// <summary>
        /// Message initializer
        /// </summary>
        public GetLicenseKeyInfoRequestMessage()
        {
            // Adds no data members; only the base class members are serialized.
            Init();
        }

        private void Init()
        {
        }
    }
}
