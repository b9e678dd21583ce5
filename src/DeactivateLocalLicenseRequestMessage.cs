using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message used to request a deactivation of a local license 
    /// </summary>
    [DataContract()]
    public class DeactivateLocalLicenseRequestMessage : MessageBase
    {
        // Constructors //////////////////////////////////////////////
        /// <summary>
        /// Message initializer
        /// </summary>
        public DeactivateLocalLicenseRequestMessage()
        {
            // No data members: the serialized request holds only what the base class contributes.
            Init();
        }

        private void Init()
        {
        }
    }
}
