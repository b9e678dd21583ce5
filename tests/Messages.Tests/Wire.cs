using System;
using System.IO;
using System.Runtime.Serialization;

namespace AutoMate.Messages.Tests
{
    /// <summary>
    /// Sends a message across as WCF does: DataContractSerializer writes it, the other side reads it
    /// </summary>
    internal static class Wire
    {
        public static T RoundTrip<T>(T message, params Type[] knownTypes)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T), knownTypes);
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, message);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}
