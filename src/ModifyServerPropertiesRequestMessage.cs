/*
 * Requests a change to server settings over WCF, carrying three property sets in one message:
 * general settings in ServerProperties, execution server settings in ExecutionServerProperties and
 * management server settings in ManagementServerProperties. Action gives the change kind, starting
 * at Insert, and MigrateDataFromXmlToDatabase is a flag that travels with them.
 */
namespace AutoMate.Messages.WCF
{
    using System;
    using System.Runtime.Serialization;
    using AutoMate.Constructs.v11;

    [DataContract]
    public class ModifyServerPropertiesRequestMessage : MessageBase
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

        /// <summary>
        /// Defaults to false through its field initializer, so the flag is sent as false unless the
        /// caller sets it.
        /// </summary>
        [DataMember]
        public bool MigrateDataFromXmlToDatabase
        {
            get { return m_MigrateDataFromXmlToDatabase; }
            set { m_MigrateDataFromXmlToDatabase = value; }
        }

        #endregion

        #region CONSTRUCTORS

        public ModifyServerPropertiesRequestMessage()
        {
            Init();
        }

        #endregion

        #region METHODS

        private void Init()
        {
            // Init creates all three property sets, so a sender that fills only one still sends
            // the other two as empty objects instead of null.
            m_ServerProperties = new ServerPropertiesConstruct();
            m_ExecutionServerProperties = new ExecutionServerPropertiesConstruct();
            m_ManagementServerProperties = new ManagementServerPropertiesConstruct();
        }

        #endregion

        #region MEMBERS

        private ActionType m_Action = ActionType.Insert;
        private ServerPropertiesConstruct m_ServerProperties = null;
        private ExecutionServerPropertiesConstruct m_ExecutionServerProperties = null;
        private ManagementServerPropertiesConstruct m_ManagementServerProperties = null;
        private bool m_MigrateDataFromXmlToDatabase = false;

        #endregion
    }
}
