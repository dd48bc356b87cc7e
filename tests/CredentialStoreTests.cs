/*
 * Tests the process-wide credential store: adding, updating, finding and removing credentials,
 * looking up message types, and how each Initialize overload replaces its lists. xUnit creates a
 * new instance of the class for every test, so the constructor reloads the store with one
 * credential, one issuer and one message type first. Each test in this class therefore starts from
 * the same three lists, whatever the previous one changed. The last two tests check how a message
 * type derives its priority and route from its constructor strings.
 */
using System;
using System.Collections.Generic;
using Dorvafen.ScriptExchange.DataContracts.Security;
using Xunit;

namespace Dorvafen.ScriptExchange.DataContracts.Tests
{
   /// <summary>
   /// The store is process-wide; the tests of one class run one after another, and each starts
   /// with a full load.
   /// </summary>
   public class CredentialStoreTests
   {
      private readonly MessageType _newType;

      public CredentialStoreTests()
      {
         // Listing the Prescriber provider type lets the lookup succeed both with no provider type
         // and with Prescriber, and fail with Dispenser.
         _newType = new MessageType(1, "New", "Priority1", "urn:new");
         _newType.ServiceProviderTypes.Add(ServiceProviderType.Prescriber);
         DorvafenCredentialStore.Initialize(new List<DorvafenCredential>() { Credential("ENT001", "AB12") },
                                            new List<String>() { "CN=Issuer" },
                                            new List<MessageType>() { _newType });
      }

      private static DorvafenCredential Credential(string entityNumber, string thumbprint)
      {
         // ServiceProviderName mirrors the entity number, so the update test can see it replaced.
         return new DorvafenCredential() { EntityNumber = entityNumber, CertificateThumbprint = thumbprint, ServiceProviderName = entityNumber };
      }

      [Fact]
      public void CredentialsAreAddedUpdatedFoundAndRemoved()
      {
         Assert.True(DorvafenCredentialStore.IsInitialized);
         Assert.Equal(new[] { "CN=Issuer" }, DorvafenCredentialStore.ValidIssuerList);

         DorvafenCredentialStore.AddDorvafenCredential(Credential("ENT002", "CD34"));
         // The update finds ENT002 through a lowercase entity number and replaces its thumbprint;
         // the lookup by the new thumbprint ignores case, and the old thumbprint no longer
         // matches.
         DorvafenCredentialStore.UpdateDorvafenCredential(new DorvafenCredential() { EntityNumber = "ent002", CertificateThumbprint = "EF56", ServiceProviderName = "Renamed" });
         Assert.Equal("Renamed", DorvafenCredentialStore.FindDorvafenCredentialByThumbPrint("ef56").ServiceProviderName);
         Assert.Null(DorvafenCredentialStore.FindDorvafenCredentialByThumbPrint("CD34"));
         // Both lookups return the same stored instance of the initial credential.
         Assert.Same(DorvafenCredentialStore.FindDorvafenCredentialByEntityNumber("Ent001"), DorvafenCredentialStore.FindDorvafenCredentialByThumbPrint("ab12"));

         // Removal matches the entity number regardless of case as well.
         DorvafenCredentialStore.RemoveDorvafenCredential("ent001");
         Assert.False(DorvafenCredentialStore.IsDorvafenCrendentialAvailable("ENT001"));
         Assert.True(DorvafenCredentialStore.IsDorvafenCrendentialAvailable("ENT002"));

         Assert.Same(_newType, DorvafenCredentialStore.FindMessageType("New", ServiceProviderType.Prescriber));
      }

      [Fact]
      public void UnknownOrRepeatedEntityNumbersThrow()
      {
         // A duplicate entity number that differs only in case, an unknown update and an unknown
         // removal each throw ApplicationException, and the single initial credential stays in
         // place.
         Assert.Throws<ApplicationException>(() => DorvafenCredentialStore.AddDorvafenCredential(Credential("ent001", "FF00")));
         Assert.Throws<ApplicationException>(() => DorvafenCredentialStore.UpdateDorvafenCredential(Credential("ENT009", "FF00")));
         Assert.Throws<ApplicationException>(() => DorvafenCredentialStore.RemoveDorvafenCredential("ENT009"));
         Assert.Single(DorvafenCredentialStore.CredentialList);
      }

      [Fact]
      public void MessageTypeLookupMatchesCodeExactlyAndProviderType()
      {
         Assert.Same(_newType, DorvafenCredentialStore.FindMessageType("New"));
         // Unlike entity numbers, message type codes are matched case-sensitively, and a provider
         // type the message type does not list gives null.
         Assert.Null(DorvafenCredentialStore.FindMessageType("new"));
         Assert.Null(DorvafenCredentialStore.FindMessageType("New", ServiceProviderType.Dispenser));
      }

      [Fact]
      public void EachInitializeFormReplacesOnlyItsLists()
      {
         // The one-list overload replaces only the credentials, so issuers and message types keep
         // their constructor values; the two-list form also replaces issuers, and the three-list
         // form replaces all three.
         DorvafenCredentialStore.Initialize(new List<DorvafenCredential>() { Credential("ENT002", "CD34") });
         Assert.False(DorvafenCredentialStore.IsDorvafenCrendentialAvailable("ENT001"));
         Assert.Single(DorvafenCredentialStore.ValidIssuerList);
         Assert.Single(DorvafenCredentialStore.MessageTypeList);

         DorvafenCredentialStore.Initialize(new List<DorvafenCredential>(), new List<String>() { "CN=Other" });
         Assert.Empty(DorvafenCredentialStore.CredentialList);
         Assert.Equal(new[] { "CN=Other" }, DorvafenCredentialStore.ValidIssuerList);
         Assert.Single(DorvafenCredentialStore.MessageTypeList);

         DorvafenCredentialStore.Initialize(new List<DorvafenCredential>(), new List<String>(), new List<MessageType>());
         Assert.Empty(DorvafenCredentialStore.ValidIssuerList);
         Assert.Empty(DorvafenCredentialStore.MessageTypeList);
      }

      [Fact]
      public void MessageTypeTakesItsPriorityAndRouteFromTheCodes()
      {
         // Priority2 gives the FastTrack route, and the final true argument is read back as
         // Enabled.
         MessageType messageType = new MessageType(2, "Cancellation", "Priority2", "urn:cancel", true);
         messageType.AddServiceWindow(new DateTime(2026, 1, 1, 8, 0, 0), new DateTime(2026, 1, 1, 18, 0, 0));
         Assert.Equal(MessagePriority.Priority2, messageType.Priority);
         Assert.Equal(MessageRoute.FastTrack, messageType.Route);
         Assert.True(messageType.Enabled);
         // The window keeps its end time, so its hour reads back as 18.
         Assert.Equal(18, Assert.Single(messageType.ServiceWindows).EndTime.Hour);
      }

      [Fact]
      public void UnknownPrioritiesThrowAndUnlistedOnesRouteNormal()
      {
         // A name outside the MessagePriority values throws ArgumentException; Priority3 is valid
         // but gets the Normal route.
         Assert.Throws<ArgumentException>(() => new MessageType(3, "Codeset", "Priority9", "urn:codeset"));
         Assert.Equal(MessageRoute.Normal, new MessageType(3, "Codeset", "Priority3", "urn:codeset").Route);
      }
   }
}
