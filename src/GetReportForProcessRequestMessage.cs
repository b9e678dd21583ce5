/*
 * Request contract asking for a report on one process, identified only by its ProcessID string,
 * which is empty until the caller sets it.
 */
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    [DataContract]
    public class GetReportForProcessRequestMessage : MessageBase
    {
        #region Members

        private string m_ProcessID = string.Empty;
        
        #endregion Members

        [DataMember]
        public string ProcessID
        {
            get { return m_ProcessID; }
            set { m_ProcessID = value; }
        }


        public GetReportForProcessRequestMessage()
        {
            Init();
        }


        #region Functions
        private void Init()
        {
        }
        #endregion Functions
    }

}
