/*
 * Carries the reply to a server settings change over WCF, returning general, execution server and
 * management server settings in three separate properties along with the change kind in Action.
 * Unlike the request it has no migration flag, and its empty Init leaves all three property sets
 * null on a new response.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyServerPropertiesResponseMessage : ResponseMessageBase
    {
        #region PROPERTIES

        [DataMember]
        public ActionType Action
        {
            get { return m_Action; }
            set { m_Action = value; }
        }

        [DataMember]
        public ServerPropertiesConstruct ServerProperties
        {
            get { return m_ServerProperties; }
            set { m_ServerProperties = value; }
        }

        [DataMember]
        public ExecutionServerPropertiesConstruct ExecutionServerProperties
        {
            get { return m_ExecutionServerProperties; }
            set { m_ExecutionServerProperties = value; }
        }

        [DataMember]
        public ManagementServerPropertiesConstruct ManagementServerProperties
        {
            get { return m_ManagementServerProperties; }
            set { m_ManagementServerProperties = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyServerPropertiesResponseMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        /// <summary>
        /// Each of these three stays null until the sender assigns it, so a reader must check every
        /// one before use rather than assume the request's empty defaults.
        /// </summary>
        private ServerPropertiesConstruct m_ServerProperties = null;
        private ExecutionServerPropertiesConstruct m_ExecutionServerProperties = null;
        private ManagementServerPropertiesConstruct m_ManagementServerProperties = null;

        #endregion
    }
}
