/*
 * Carries a single on/off flag for triggering in both a notification request and its reply. Each
 * flag defaults to true, so a message built without setting it reports triggering as enabled.
 */
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    [DataContract]
    public class NotifyOfTriggeringToggleRequestMessage : MessageBase
    {
        #region Members

        /// <summary>
        /// Defaults to true, so a sender that means to disable triggering must set false
        /// explicitly.
        /// </summary>
        private bool m_TriggeringEnabled = true;

        #endregion


        [DataMember]
        public bool TriggeringEnabled
        {
            get { return m_TriggeringEnabled; }
            set { m_TriggeringEnabled = value; }
        }

        #region Constructors
        public NotifyOfTriggeringToggleRequestMessage()
        {
            Init();
        }

        #endregion Constructors

        #region Functions

        /// <summary>
        /// Init variables 
        /// </summary>
        private void Init()
        {
        }

        #endregion
    }

    [DataContract]
    public class NotifyOfTriggeringToggleResponseMessage : ResponseMessageBase
    {
        #region Members

        /// <summary>
        /// The reply's own copy of the flag, also true by default and set independently of the
        /// request's.
        /// </summary>
        private bool m_TriggeringEnabled = true;

        #endregion


        [DataMember]
        public bool TriggeringEnabled
        {
            get { return m_TriggeringEnabled; }
            set { m_TriggeringEnabled = value; }
        }


        #region Constructors
        public NotifyOfTriggeringToggleResponseMessage()
        {
            Init();
        }

        #endregion Constructors

        #region Functions

        /// <summary>
        /// Init variables 
        /// </summary>
        private void Init()
        {
        }

        #endregion
    }
}
