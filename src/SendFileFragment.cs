/*
 * Carries one piece of a file being sent to the server. It holds the fragment's data, its index,
 * the total fragment count, the file's ID and name, and checksums for both the fragment and the
 * whole file. The data can be set either as a raw byte array or as a Base64 string, and both
 * fields are serialized. The reply has no fields beyond ResponseMessageBase.
 */
using System.Runtime.Serialization;

namespace AutoMate.Messages.WCF
{
    /// <summary>
    /// Send a file fragment to the server
    /// </summary>
    [DataContract]
    public class SendFileFragmentRequestMessage : MessageBase
    {
        #region Members

        /// <summary>
        /// Bytes and Base64Bytes are independent fields; nothing in this class converts one into
        /// the other or keeps them in step.
        /// </summary>
        private byte[] m_Bytes = null;
        private string m_Base64Bytes = string.Empty;
        /// <summary>
        /// The index and total both start at -1, so a message whose position was never set can be
        /// told apart from a real fragment at index 0.
        /// </summary>
        private long m_FragmentID = -1;
        private long m_TotalFragments = -1;
        private string m_FileID = string.Empty;
        private string m_Filename = string.Empty;
        /// <summary>
        /// Checksums are plain strings; this class fixes neither their algorithm nor their
        /// encoding.
        /// </summary>
        private string m_FragmentChecksum = string.Empty;
        private string m_FileChecksum = string.Empty;


        #endregion Members

        /// <summary>
        /// The fragment
        /// </summary>
        [DataMember]
        public byte[] Bytes
        {
            get { return m_Bytes; }
            set { m_Bytes = value; }
        }

        [DataMember]
        public string Base64Bytes
        {
            get { return m_Base64Bytes; }
            set { m_Base64Bytes = value; }
        }

        /// <summary>
        /// Which fragment - its index
        /// </summary>
        [DataMember]
        public long FragmentID
        {
            get { return m_FragmentID; }
            set { m_FragmentID = value; }
        }

        /// <summary>
        /// Checksum for the incoming fragment
        /// </summary>
        [DataMember]
        public string FragmentChecksum
        {
            get { return m_FragmentChecksum; }
            set { m_FragmentChecksum = value; }
        }

        /// <summary>
        /// File checksum
        /// </summary>
        [DataMember]
        public string FileChecksum
        {
            get { return m_FileChecksum; }
            set { m_FileChecksum = value; }
        }

        /// <summary>
        /// How many fragments total?
        /// </summary>
        [DataMember]
        public long TotalFragments
        {
            get { return m_TotalFragments; }
            set { m_TotalFragments = value; }
        }


        /// <summary>
        /// File ID
        /// </summary>
        [DataMember]
        public string FileID
        {
            get { return m_FileID; }
            set { m_FileID = value; }
        }

        /// <summary>
        /// What's the filename?
        /// </summary>
        [DataMember]
        public string Filename
        {
            get { return m_Filename; }
            set { m_Filename = value; }
        }

        #region Constructors

        public SendFileFragmentRequestMessage()
        {
            Init();
        }

        #endregion

        /// <summary>
        /// Init variables 
        /// </summary>
        private void Init()
        {
        }
    }

    /// <summary>
    /// Actual contents of the reply
    /// </summary>
    [DataContract]
    public class SendFileFragmentResponseMessage : ResponseMessageBase
    {
        #region Constructors/Destructors

        public SendFileFragmentResponseMessage()
        {
            Init();
        }


        #endregion

        #region Functions

        private void Init()
        {
        }
        #endregion Functions
    }
}
