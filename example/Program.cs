using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using AutoMate.Constructs.v11.Licensing;
using AutoMate.Messages.WCF;

// Does the host's part, as WCF would: writes each message with DataContractSerializer, prints the
// XML, then reads it back as the other side does.
AuthenticateRequestMessage request = new AuthenticateRequestMessage();
request.Username = "operator";
request.ClientName = "Example client";
request = Exchange(request);
Console.WriteLine($"Read back: Username={request.Username}, ClientName={request.ClientName}, ClientType={request.ClientType}");

ApplyLicenseKeyResponseMessage reply = new ApplyLicenseKeyResponseMessage();
reply.LicenseKeyInfos.Add(new LicenseKeyInfo());
reply = Exchange(reply);
Console.WriteLine($"Read back: {reply.LicenseKeyInfos.Count} item(s) in LicenseKeyInfos, the first a {reply.LicenseKeyInfos[0].GetType().Name}");

static T Exchange<T>(T message)
{
    DataContractSerializer serializer = new DataContractSerializer(typeof(T));
    MemoryStream stream = new MemoryStream();
    serializer.WriteObject(stream, message);
    Console.WriteLine($"{typeof(T).Name} on the wire:");
    Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
    stream.Position = 0;
    return (T)serializer.ReadObject(stream);
}
