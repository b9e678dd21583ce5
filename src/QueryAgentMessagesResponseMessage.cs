/*
 * Returns a list of agent messages typed as the MessageBase base class, together with
 * LastMessageID. Init starts the list empty, and LastMessageID starts as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message encapsulating a request to query agent messages
    /// </summary>
    [DataContract()]
    public class QueryAgentMessagesResponseMessage : ResponseMessageBase
    {
        public QueryAgentMessagesResponseMessage()
        {
            Init();
        }
        
        private void Init()
        {
            messages = new List<MessageBase>();
        }

        private string m_LastMessageID = String.Empty;
        [DataMember()]
        public string LastMessageID
        {
            get { return m_LastMessageID; }
            set { m_LastMessageID = value; }
        }

        /// <summary>
        /// Holds derived message types through the MessageBase base type. The data contract
        /// serializer only accepts subclasses it knows about, so each concrete type put here must
        /// be a known type.
        /// </summary>
        List<MessageBase> messages = null;

        [DataMember()]
        public List<MessageBase> Messages
        {
            get { return messages; }
            set { messages = value; }
        }
    }
}
