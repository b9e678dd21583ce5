/*
 * Checks the serialization rules that message round trips depend on. Most cases send a message
 * through Wire.RoundTrip, which writes it with DataContractSerializer and reads it back from the
 * same stream with no known types. One case reads hand-written XML instead.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using AutoMate.Constructs.v11;
using AutoMate.Constructs.v11.Licensing;
using AutoMate.Messages.WCF;
using Xunit;
using static AutoMate.Messages.Tests.Wire;

namespace AutoMate.Messages.Tests
{
    /// <summary>
    /// The rules that the round trips rest on
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void ArrayListItemOfATypeTheClassDoesNotDeclareIsRefused()
        {
            // Declared items coming back as their own type is checked by the licensing jobs.
            GetAccountLicensesResponseMessage licenses = new GetAccountLicensesResponseMessage();
            // RoundTrip gets no known types, so the serializer cannot write an item of this
            // undeclared type and throws.
            licenses.AccountLicenses.Add(new LicenseKeyInfo());
            Assert.Throws<SerializationException>(() => RoundTrip(licenses));
            ApplyLicenseKeyResponseMessage applied = new ApplyLicenseKeyResponseMessage();
            applied.LicenseKeyInfos.Add(new LicenseConstruct());
            Assert.Throws<SerializationException>(() => RoundTrip(applied));
        }

        [Fact]
        public void MixedMessageListIsRefusedWithoutTheConcreteTypes()
        {
            // With them, each entry comes back as its own type: see the agent message queue job.
            QueryAgentMessagesResponseMessage messages = new QueryAgentMessagesResponseMessage();
            // This puts a request message in a response's list, which fails for the same reason.
            messages.Messages.Add(new StopProcessOnAgentRequestMessage());
            Assert.Throws<SerializationException>(() => RoundTrip(messages));
        }

        [Fact]
        public void MembersWithoutDataMemberNeverTravel()
        {
            // This is set to true before sending, but is expected to read back false, so the value
            // does not travel.
            Assert.False(RoundTrip(new ModifyAgentPropertiesRequestMessage { UnsecureCredentials = true }).UnsecureCredentials);
            Assert.False(RoundTrip(new ModifyTaskPropertiesRequestMessage { UnsecureCredentials = true }).UnsecureCredentials);
        }

        [Fact]
        public void MemberLeftOutByAPeerReadsAsTheZeroValueNotTheSendersDefault()
        {
            // The element is empty, so the payload carries no TriggeringEnabled member.
            const string xml = "<NotifyOfTriggeringToggleRequestMessage xmlns=\"http://schemas.datacontract.org/2004/07/AutoMate.Messages.WCF\"/>";
            DataContractSerializer serializer = new DataContractSerializer(typeof(NotifyOfTriggeringToggleRequestMessage));
            NotifyOfTriggeringToggleRequestMessage received =
                (NotifyOfTriggeringToggleRequestMessage)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
            // DataContractSerializer creates the object without running its constructor, so a
            // missing member stays false.
            Assert.False(received.TriggeringEnabled);
        }

        [Fact]
        public void NewMessageWithUnsetEnumMembersCanBeSent()
        {
            // Nothing is assigned, so each enum member is sent unset and must read back as
            // Undefined.
            Assert.Equal(ConstructType.Undefined, RoundTrip(new GetFolderContentsRequestMessage()).ConstructType);
            Assert.Equal(BreakpointType.Undefined, RoundTrip(new AddWorkflowBreakpointRequestMessage()).BreakpointType);
            Assert.Equal(RunTaskRequestResult_t.Undefined, RoundTrip(new RunTasksResponseMessage()).Result);
        }
    }
}
