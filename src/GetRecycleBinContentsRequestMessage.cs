/*
 * Asks for recycle bin contents filtered by a single ConstructType. Init does no setup, so the
 * type holds the enum's zero value until a sender assigns one.
 */
using System.Runtime.Serialization;
using AutoMate.Constructs.v11;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Message for requesting the contents of the audit recycle bin
    /// </summary>
    [DataContract()]
    public class GetRecycleBinContentsRequestMessage : MessageBase
    {
        public GetRecycleBinContentsRequestMessage()
        {
            Init();
        }

        private void Init()
        {
        }

        ConstructType m_ConstructType;
        [DataMember()]
        public ConstructType ConstructType
        {
            get { return m_ConstructType; }
            set { m_ConstructType = value; }            
        }
    }
}
