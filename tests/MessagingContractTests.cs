/*
 * Round-trips the messaging contracts through the serializer and checks that headers, payloads,
 * faults, registration requests and update statuses come back intact. The second test pins two
 * rules. A fault's text is code and description joined only when both are given, and otherwise the
 * type's full name. A message header is valid with its default result but not with an error
 * result.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Dorvafen.ScriptExchange.DataContracts.Tests
{
   public class MessagingContractTests
   {
      [Fact]
      public void MessagingContractsRoundTrip()
      {
         // The last four arguments come back as the sender and receiver organisation IDs, the UUID
         // and the conversation ID.
         DorvafenAdapterMessageHeader adapterHeader = new DorvafenAdapterMessageHeader("New", "ORG1", "ORG2", "uuid-1", "conversation-1");
         // Status already exists after construction, so its fields can be set directly.
         adapterHeader.Status.Code = "200";
         adapterHeader.Status.Description = "Delivered";
         DorvafenAdapterMessage adapter = Wire.RoundTrip(new DorvafenAdapterMessage(adapterHeader, "<payload/>"));
         Assert.Equal("uuid-1", adapter.Header.UUID);
         Assert.Equal("conversation-1", adapter.Header.ConversationID);
         Assert.Equal("ORG1", adapter.Header.Sender.OrganisationID);
         Assert.Equal("ORG2", adapter.Header.Receiver.OrganisationID);
         Assert.Equal("Delivered", adapter.Header.Status.Description);
         Assert.Equal("<payload/>", adapter.Payload);

         DistributionMessageHeader distributionHeader = new DistributionMessageHeader("SENDER1", "Cancellation");
         DistributionMessage distribution = Wire.RoundTrip(new DistributionMessage(distributionHeader, "<cancel/>"));
         // The header constructor generates the UUID, and the round trip must keep it unchanged.
         Assert.Equal(distributionHeader.UUID, distribution.Header.UUID);
         Assert.Equal("SENDER1", distribution.Header.SenderNo);
         Assert.Equal("Cancellation", distribution.Header.dorvaFenMessageType);
         Assert.Equal("<cancel/>", distribution.Payload);

         ServiceFault fault = Wire.RoundTrip(new ServiceFault("E01", "Timeout", "stack", "AdapterService"));
         // Code and description are joined with a spaced dash, giving E01 - Timeout.
         Assert.Equal("E01 - Timeout", fault.ToString());
         Assert.Equal("AdapterService", fault.ServiceName);

         ServiceProviderRegistrationRequest registration = Wire.RoundTrip(new ServiceProviderRegistrationRequest()
         {
            ServiceProviderName = "Lab",
            CertificateThumbprint = "AB12",
            IdentifierList = new List<Identifier>() { new Identifier() { Name = "PCEHRHPIO", Value = "00123456" } }
         });
         Assert.Equal("Lab", registration.ServiceProviderName);
         Assert.Equal("00123456", registration.IdentifierList.Single().Value);

         ServiceProviderUpdateStatus status = Wire.RoundTrip(new ServiceProviderUpdateStatus()
         {
            RequestId = "R1",
            EntityId = "ENT001",
            OperationResult = new OperationResult(OperationResultType.Error, "E02", "Unknown entity")
         });
         Assert.Equal("ENT001", status.EntityId);
         OperationError error = status.OperationResult.ErrorList.Single();
         Assert.Equal("E02", error.Code);
         Assert.Equal("Unknown entity", error.Description);

         // A header left with its default result counts as valid.
         Assert.True(new MessageHeader().IsValid());
      }

      [Fact]
      public void FaultTextNeedsCodeAndDescriptionAndHeaderNeedsSuccess()
      {
         // Without a description the text falls back to the full type name; an error result makes
         // the header invalid.
         Assert.Equal(typeof(ServiceFault).FullName, new ServiceFault("E01", "AdapterService").ToString());
         Assert.False(new MessageHeader() { OperationResult = new OperationResult(OperationResultType.Error) }.IsValid());
      }
   }
}
