/*
 * Pins the wire shape of the prescription contracts: root names and XML namespaces, the element
 * order of a prescription, which members travel, and that lists and results are present when a
 * payload leaves them out. Each contract type belongs to one of three namespaces, and an item
 * inside a prescription uses a different namespace from the prescription itself. Wire writes,
 * reads and round-trips objects, and RootName gives the root element name a contract is written
 * under.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Dorvafen.ScriptExchange.DataContracts.Prescription;
using Xunit;

namespace Dorvafen.ScriptExchange.DataContracts.Tests
{
   public class PrescriptionContractTests
   {
      private const string Dorvafen = "http://dorvafen.com.au/integration/v1";
      private const string Hub = "http://prescriptionhub.example/integration/v1";
      private const string Contracts = "http://contracts.example/integration/v1";
      /// <summary>
      /// A fixed token lets the GUID and batch token values be compared exactly after
      /// serialization.
      /// </summary>
      private static readonly Guid Token = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");

      [Fact]
      public void PrescriptionContractsTravelUnderTheirDeclaredNamesAndOrder()
      {
         // The GUID goes in as text and must read back as a Guid equal to Token.
         EPrescription prescription = new EPrescription("SCID-1", Token.ToString()) { Tags = new List<Tag>() { new Tag("Source", "GP") } };
         prescription.Items.Add(new EPrescriptionItem()
         {
            Sequence = 1,
            Content = "Amoxicillin",
            SessionKey = new EPrescriptionSessionKey() { Key = "key", IV = "iv", CertificateVersion = "2" },
            Tags = new List<Tag>() { new Tag("Repeats", "2") }
         });
         // OriginalSequence links the second item back to the first by its sequence number.
         prescription.Items.Add(new EPrescriptionItem() { Sequence = 2, OriginalSequence = 1 });

         XElement root = XDocument.Parse(Wire.Write(prescription)).Root;
         Assert.Equal(XName.Get("ePrescription", Dorvafen), root.Name);
         // The expected list fixes both the element names and their order, and members left unset,
         // such as OriginalSCID, are still written.
         Assert.Equal(new[] { "SCID", "GUID", "CreatedDate", "OriginalSCID", "OriginalGUID", "NotificationConsentFlag", "Status", "PrescriberToNotify", "Items", "SourceType", "ConsolidatedSCIDs", "ViewConsent", "Tags", "OperationResult" },
                      root.Elements().Select(e => e.Name.LocalName));
         // Items sits in the prescription's namespace, while each Item inside it uses the Hub
         // namespace.
         Assert.Equal(XName.Get("Item", Hub), root.Element(XName.Get("Items", Dorvafen)).Elements().First().Name);

         EPrescription read = Wire.RoundTrip(prescription);
         Assert.Equal(Token, read.GUID);
         Assert.Equal("GP", read.Tags.Single().Value);
         Assert.Equal(new[] { 1, 2 }, read.Items.Select(i => i.Sequence));
         Assert.Equal("2", read.Items[0].SessionKey.CertificateVersion);
         Assert.Equal("Repeats", read.Items[0].Tags.Single().Key);
         Assert.Equal(1, read.Items[1].OriginalSequence);
         // No result was set on the prescription, yet the one read back reports Success.
         Assert.Equal(OperationResultType.Success, read.OperationResult.Status);

         EPrescriptionNotificationResponse notifications = new EPrescriptionNotificationResponse() { NotificationBatchToken = Token, TotalNotifications = 1 };
         notifications.EPrescriptions.Add(prescription);
         EPrescriptionThirdPartyResponse thirdParty = new EPrescriptionThirdPartyResponse() { BatchToken = Token, TotalPrescriptions = 1 };
         thirdParty.OperationResult = new OperationResult(OperationResultType.Error, "E1", "Programme unknown");
         // The notification response carries whole prescriptions, and the third-party response's
         // error keeps its description through ErrorList.
         Assert.Equal("SCID-1", Wire.RoundTrip(notifications).EPrescriptions.Single().SCID);
         Assert.Equal("Programme unknown", Wire.RoundTrip(thirdParty).OperationResult.ErrorList.Single().Description);
         // Requests keep their constructor arguments, such as a batch size of 25 and the programme
         // name.
         Assert.Equal(25, Wire.RoundTrip(new EPrescriptionNotificationRequest(25)).BatchSize);
         Assert.Equal("Flu", Wire.RoundTrip(new EPrescriptionThirdPartyRequest("Flu", 10)).Programme);
         Assert.Equal(Token, Wire.RoundTrip(new EPrescriptionNotificationAck() { NotificationBatchToken = Token }).NotificationBatchToken);
         Assert.Equal(Token, Wire.RoundTrip(new EPrescriptionThirdPartyAck() { BatchToken = Token }).BatchToken);

         // Contracts of one feature use different namespaces: the notification request and both
         // acks use Contracts, both responses use Hub, and the third-party request uses the first
         // constant.
         Assert.Equal(XName.Get("ePrescriptionNotificationRequest", Contracts), Wire.RootName(new EPrescriptionNotificationRequest()));
         Assert.Equal(XName.Get("ePrescriptionNotificationResponse", Hub), Wire.RootName(notifications));
         Assert.Equal(XName.Get("ePrescriptionThirdPartyRequest", Dorvafen), Wire.RootName(new EPrescriptionThirdPartyRequest("Flu")));
         Assert.Equal(XName.Get("ePrescriptionThirdPartyResponse", Hub), Wire.RootName(thirdParty));
         Assert.Equal(XName.Get("ePrescriptionNotificationAck", Contracts), Wire.RootName(new EPrescriptionNotificationAck()));
         Assert.Equal(XName.Get("ePrescriptionThirdPartyAck", Contracts), Wire.RootName(new EPrescriptionThirdPartyAck()));
      }

      [Fact]
      public void MembersWithoutDataMemberDoNotTravel()
      {
         // The ids set here are not data members, so after the round trip they come back at their
         // defaults: zero for ints and null for nullables and strings.
         EPrescription prescription = new EPrescription(7, 3, "SCID-1", Token.ToString()) { CreatedById = 4, NotifyToId = 5, Tags = new List<Tag>() { new Tag(6, "Source", "GP") { StringValue = "GP" } } };
         prescription.Items.Add(new EPrescriptionItem() { Sequence = 1, StateId = 2, UpdatedById = 8, CheckedOutDate = DateTime.Now });

         EPrescription read = Wire.RoundTrip(prescription);
         Assert.Equal(0, read.PrescriptionId);
         Assert.Equal(0, read.StatusId);
         Assert.Equal(0, read.CreatedById);
         Assert.Null(read.NotifyToId);
         Assert.Equal(0, read.Tags[0].TagId);
         Assert.Null(read.Tags[0].StringValue);
         Assert.Equal(0, read.Items[0].StateId);
         Assert.Null(read.Items[0].UpdatedById);
         Assert.Null(read.Items[0].CheckedOutDate);
      }

      [Fact]
      public void LazyItemsAndResultsAreNotNullAfterAPayloadWithoutThem()
      {
         // A payload holding only the SCID still gives an empty Items list and a Success result,
         // so code reading a sparse payload gets empty values rather than null.
         EPrescription prescription = Wire.Read<EPrescription>("<ePrescription xmlns='" + Dorvafen + "'><SCID>S</SCID></ePrescription>");
         Assert.Empty(prescription.Items);
         Assert.Equal(OperationResultType.Success, prescription.OperationResult.Status);

         // An Error status with no errors listed still gives an empty ErrorList.
         OperationResult result = Wire.Read<OperationResult>("<OperationResult xmlns='" + Dorvafen + "'><Status>Error</Status></OperationResult>");
         Assert.Empty(result.ErrorList);

         // Empty responses and acks still expose a non-null OperationResult.
         Assert.NotNull(Wire.Read<EPrescriptionNotificationResponse>("<ePrescriptionNotificationResponse xmlns='" + Hub + "'/>").OperationResult);
         Assert.NotNull(Wire.Read<EPrescriptionThirdPartyResponse>("<ePrescriptionThirdPartyResponse xmlns='" + Hub + "'/>").OperationResult);
         Assert.NotNull(Wire.Read<EPrescriptionNotificationAck>("<ePrescriptionNotificationAck xmlns='" + Contracts + "'/>").OperationResult);
         Assert.NotNull(Wire.Read<EPrescriptionThirdPartyAck>("<ePrescriptionThirdPartyAck xmlns='" + Contracts + "'/>").OperationResult);
      }
   }
}
