using System.Linq;
using System.Runtime.Serialization;

using AutoMate.Constructs.v11.Licensing;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Requests for the activation data (1stPL) for an activation based upon an email
    /// address grabbed from the agent when activation information was received.
    /// </summary>
    [DataContract]
    public class GetActivationDataRequestMessage : MessageBase
    {
        #region Constructors/Destructors

        /// <summary>
        /// Declares no members of its own; the request body is whatever MessageBase carries.
        /// </summary>
        public GetActivationDataRequestMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
        }

        #endregion

    }

    /// <summary>
    /// Actual response
    /// </summary>
    [DataContract]
    public class GetActivationDataResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// Empty on responses built here, but null on a received response whose sender left it out,
        /// since deserialization bypasses initializers.
        /// </summary>
        private string m_ActivationData = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// The activation info
        /// </summary>
        [DataMember]
        public string ActivationData
        {
            get { return m_ActivationData; }
            set { m_ActivationData = value; }
        }

        #endregion

        #region Constructors

        public GetActivationDataResponseMessage()
        {
            Init();
        }

        #endregion

        #region Functions

        private void Init()
        {
        }

        #endregion
    }
}
