/*
 * Tests the administration records: service providers, their systems, groups, contacts and
 * third-party programmes. It covers validation messages, cloning, serialization through
 * IModifiable and the choice of the current adapter version. ValidProvider builds one provider
 * that passes validation, and each test changes a field or two from it, so every failure can be
 * pinned to that field. Messages reduces results to their texts in order, so the expected arrays
 * check both which messages appear and the order validation reports them in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Xunit;

namespace Dorvafen.ScriptExchange.DataContracts.Tests
{
   public class AdministrationRecordTests
   {
      /// <summary>
      /// A contact with eight fields set matches the eight failures an empty contact reports; the
      /// other tests rely on this provider validating with no failures.
      /// </summary>
      private static ServiceProvider ValidProvider()
      {
         return new ServiceProvider()
         {
            ProviderId = 1,
            Name = "Central Pharmacy",
            ProviderSystem = new ServiceProviderSystem(2, "Dispense") { Company = "Vendor", ProviderType = ServiceProviderType.Dispenser },
            ProviderGroup = new ServiceProviderGroup(3, "Pharmacies"),
            ProviderType = ServiceProviderType.Dispenser,
            ProviderContact = new ServiceProviderContact()
            {
               Name = "Ann", Email = "ann@example.org", Phone = "0123", AddressLine1 = "1 Main St",
               AddressLine2 = "Centre", State = "VIC", Country = "AU", PostCode = "3000"
            }
         };
      }

      /// <summary>
      /// Select keeps the enumeration order of the results, so array equality checks the order of
      /// messages as well as their text.
      /// </summary>
      private static string[] Messages(ValidationResults results)
      {
         return results.Select(r => r.Message).ToArray();
      }

      [Fact]
      public void ValidateReportsEachMissingField()
      {
         // The baseline must pass first, or the failure lists below would also contain unrelated
         // fields.
         Assert.True(ValidProvider().Validate().IsValid);

         ServiceProvider provider = ValidProvider();
         provider.Name = null;
         // Two nulls give two messages, the name message before the type message.
         provider.ProviderType = null;
         Assert.Equal(new[] { "User Name is required and must be no longer than 250 characaters.", "User Type is required." }, Messages(provider.Validate()));

         Assert.Equal(new[] { "Vendor System Name is required and must be no longer than 150 characaters.", "Vendor System Company Name is required and must be no longer than 150 characaters.", "Vendor System Type is required." },
                      Messages(new ServiceProviderSystem().Validate()));
         Assert.Equal(new[] { "User Group Name is required and must be no longer than 150 characaters." }, Messages(new ServiceProviderGroup().Validate()));
         Assert.Equal(new[] { "Programme Name is required and must be no longer than 100 characaters.", "Programme Code is required and must be no longer than 50 characaters.", "Third Party is required." },
                      Messages(new ThirdPartyProgramme().Validate()));
         // An empty contact fails on eight fields; only the count is checked, not the texts.
         Assert.Equal(8, new ServiceProviderContact().Validate().Count);
      }

      [Fact]
      public void PatternsBoundTheLengthAndANullNumberIsIgnored()
      {
         ServiceProvider provider = ValidProvider();
         // 300 characters exceed the 250 named in the name message, and ProviderNo is nulled so it
         // adds no failure, because Single throws unless there is exactly one result.
         provider.Name = new string('n', 300);
         provider.ProviderNo = null;
         Assert.Equal("Name", provider.Validate().Single().Key);

         provider.Name = "Central Pharmacy";
         // A 14-digit provider number fails its pattern, so the only key is ProviderNo.
         provider.ProviderNo = new string('1', 14);
         Assert.Equal("ProviderNo", provider.Validate().Single().Key);

         provider.ProviderNo = null;
         // A 26-character post code on the nested contact shows up as a PostCode failure from the
         // provider's own Validate.
         provider.ProviderContact.PostCode = new string('3', 26);
         Assert.Equal("PostCode", provider.Validate().Single().Key);

         // An empty group name fails, and so does one of 151 characters, one over the 150 in the
         // group message.
         Assert.False(new ServiceProviderGroup(1, "").Validate().IsValid);
         Assert.False(new ServiceProviderGroup(1, new string('g', 151)).Validate().IsValid);
      }

      [Fact]
      public void ContactIsCheckedOnlyOnceTheProviderPasses()
      {
         // Only the contact is broken, so its email message is the single result.
         ServiceProvider provider = ValidProvider();
         provider.ProviderContact.Email = "";
         Assert.Equal(new[] { "Contact Email is required and must be no longer than 150 characters." }, Messages(provider.Validate()));

         // With the group missing, only the group message is reported and the contact's email
         // failure no longer appears.
         provider.ProviderGroup = null;
         Assert.Equal(new[] { "User Group is required." }, Messages(provider.Validate()));
      }

      [Fact]
      public void RecordsAreEditedClonedAndSerializedThroughIModifiable()
      {
         DateTime modified = new DateTime(2026, 3, 4, 5, 6, 7);
         ServiceProvider provider = ValidProvider();
         // The test expects the provider's IsTester to follow its group's flag.
         provider.ProviderGroup.IsTester = true;
         provider.AdapterVersions.Add(new AdapterVersion() { VersionNo = "2.0" });
         Assert.True(provider.IsTester);
         Assert.Equal("2.0", provider.CurrentAdapterVersion.VersionNo);

         // The four record types share IModifiable, so one loop checks the shared ID, description
         // and audit fields on each, both through Clone and through Wire.RoundTrip.
         IModifiable[] records = { provider, new ServiceProviderSystem(), new ServiceProviderGroup(), new ThirdPartyProgramme() };
         Assert.Equal(new[] { "Service Provider", "Service Provider System", "Service Provider Group", "Third Party Programme" }, records.Select(r => r.Type));
         foreach (IModifiable record in records)
         {
            record.ID = 9;
            record.Description = "Renamed";
            record.ModifiedDate = modified;
            record.ModifiedByUser = "admin";

            // Clone must return a new object that still carries ID and Description.
            IModifiable clone = record.Clone();
            Assert.NotSame(record, clone);
            Assert.Equal(9, clone.ID);
            Assert.Equal("Renamed", clone.Description);

            // The serializer round trip must also carry ModifiedDate and ModifiedByUser, which the
            // clone is not asked to keep here.
            IModifiable read = Wire.RoundTrip(record);
            Assert.Equal(9, read.ID);
            Assert.Equal("Renamed", read.Description);
            Assert.Equal(modified, read.ModifiedDate);
            Assert.Equal("admin", read.ModifiedByUser);
         }
      }

      [Fact]
      public void CloneCopiesOnlyWhatItNames()
      {
         ServiceProvider provider = ValidProvider();
         provider.CacheStatus = CacheStatus.Current;
         provider.AdapterVersions.Add(new AdapterVersion());
         ServiceProvider providerClone = (ServiceProvider)provider.Clone();
         // The provider clone drops the group and the adapter versions, and its cache status falls
         // back to CacheStatus.Unavailable instead of copying Current.
         Assert.Null(providerClone.ProviderGroup);
         Assert.Equal(CacheStatus.Unavailable, providerClone.CacheStatus);
         Assert.Empty(providerClone.AdapterVersions);

         ServiceProviderSystem system = new ServiceProviderSystem(2, "Dispense") { Company = "Vendor", IsTester = true, ProviderType = ServiceProviderType.Gateway };
         // The system clone keeps Company but loses IsTester and ProviderType.
         ServiceProviderSystem systemClone = (ServiceProviderSystem)system.Clone();
         Assert.Equal("Vendor", systemClone.Company);
         Assert.False(systemClone.IsTester);
         Assert.Null(systemClone.ProviderType);

         Assert.False(((ServiceProviderGroup)new ServiceProviderGroup(3, "Testers") { IsTester = true }.Clone()).IsTester);

         ThirdPartyProgramme programme = new ThirdPartyProgramme() { Name = "Flu", Code = "FLU", Provider = provider, IsDisabled = true, ModifiedByUser = "admin" };
         // The programme clone points at the same Provider instance, not a copy, and drops
         // IsDisabled and ModifiedByUser.
         ThirdPartyProgramme programmeClone = (ThirdPartyProgramme)programme.Clone();
         Assert.Equal("FLU", programmeClone.Code);
         Assert.Same(provider, programmeClone.Provider);
         Assert.False(programmeClone.IsDisabled);
         Assert.Null(programmeClone.ModifiedByUser);
      }

      [Fact]
      public void CurrentAdapterVersionIsTheFirstWithoutEndedDate()
      {
         ServiceProvider provider = new ServiceProvider();
         // A version with an EndedDate is never current, so with only this one there is no current
         // version; with no group set, IsTester is false.
         provider.AdapterVersions.Add(new AdapterVersion() { VersionNo = "1.0", EndedDate = DateTime.Today });
         Assert.Null(provider.CurrentAdapterVersion);
         Assert.False(provider.IsTester);

         provider.AdapterVersions.Add(new AdapterVersion() { VersionNo = "2.0" });
         // With 2.0 and 3.0 both open, the first in list order wins, so 2.0 is current.
         provider.AdapterVersions.Add(new AdapterVersion() { VersionNo = "3.0" });
         Assert.Equal("2.0", provider.CurrentAdapterVersion.VersionNo);
      }
   }
}
