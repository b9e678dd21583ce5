using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting a revision update
    /// </summary>
    [DataContract()]
    public class UpdateRevisionResponseMessage : ResponseMessageBase
    {
        /// <summary>
        /// Default ctor
        /// </summary>
        public UpdateRevisionResponseMessage()
        {
            // Adds no data members; the reply carries only the members its base class serializes.
            Init();
        }

        /// <summary>
        /// Initialize the message
        /// </summary>
        private void Init()
        {
        }
    }
}
