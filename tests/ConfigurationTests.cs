/*
 * Checks that the three configuration sections are read with the values in the test config file,
 * in file order. These are the certificate section with its versioned certificates, the service
 * section with its nested URL lists, and the service provider identity section with its store
 * settings and entity list. One check also pins the defaults of a section object built directly
 * instead of read from the file.
 */
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Dorvafen.ScriptExchange.DataContracts.CertificateInformation;
using Dorvafen.ScriptExchange.DataContracts.ServiceInformation;
using Dorvafen.ScriptExchange.DataContracts.ServiceProviderInformation;
using Xunit;

namespace Dorvafen.ScriptExchange.DataContracts.Tests
{
   /// <summary>
   /// The sections come from testhost.dll.config, a copy of the example's App.config.
   /// </summary>
   public class ConfigurationTests
   {
      [Fact]
      public void CertificateInformationSectionIsRead()
      {
         CertificateInformationConfiguration settings = CertificateInformationConfiguration.Settings;
         Assert.True(settings.UseVersioningService);
         Assert.Equal(8, settings.IntervalInHours);
         Assert.Equal("CurrentUser", settings.StoreLocation);
         Assert.Equal("My", settings.StoreName);
         // A section created with new is not read from the file, so these assertions pin its
         // defaults, LocalMachine and TrustedPeople, which differ from the file's CurrentUser and
         // My.
         Assert.Equal("LocalMachine", new CertificateInformationConfiguration().StoreLocation);
         Assert.Equal("TrustedPeople", new CertificateInformationConfiguration().StoreName);

         // Inside this namespace the bare name CertificateInformation resolves to the imported
         // namespace, so the class needs the qualified name.
         CertificateInformation.CertificateInformation[] certificates = settings.Certificates.Cast<CertificateInformationConfigurationElement>()
            .Select(e => new CertificateInformation.CertificateInformation(e)).ToArray();
         // Order follows the file: version 1 is revoked and version 2 is the default.
         Assert.Equal(new[] { "1", "2" }, certificates.Select(c => c.Version));
         Assert.Equal("2222222222222222222222222222222222222222", certificates[1].Thumbprint);
         Assert.True(certificates[0].IsRevoked);
         Assert.True(certificates[1].IsDefault);
      }

      [Fact]
      public void ServiceInformationSectionIsRead()
      {
         // Cast is needed because configuration element collections are non-generic.
         ServiceInformationConfigurationElement[] services = ServiceInformationConfiguration.Settings.Instances.Cast<ServiceInformationConfigurationElement>().ToArray();
         Assert.Equal(new[] { "AdapterService", "BusinessService" }, services.Select(s => s.ServiceName));
         // Only the first service's locations are checked, in the order they appear in the file.
         Assert.Equal(new[] { "http://127.0.0.1:8081/AdapterService.svc", "http://127.0.0.1:8082/AdapterService.svc" },
                      services[0].Instances.Cast<ServiceLocationConfigurationElement>().Select(l => l.Url));
      }

      [Fact]
      public void ServiceProviderIdentitySectionIsRead()
      {
         ServiceProviderIdentityConfigurationSection settings = ServiceProviderIdentityConfigurationSection.Settings;
         // Store type, location and name come back as enum values, while the certificate section's
         // store fields are strings.
         Assert.Equal(StoreType.PKIStore, settings.DefaultStoreType);
         Assert.Equal("certs/providers.pfx", settings.StorePath);
         Assert.Equal("changeit", settings.StorePassword);
         Assert.Equal(StoreLocation.LocalMachine, settings.DefaultStoreLocation);
         Assert.Equal(StoreName.TrustedPeople, settings.DefaultStoreName);

         ServiceProviderIdentityElement[] providers = settings.ValidServiceProviders.Cast<ServiceProviderIdentityElement>().ToArray();
         Assert.Equal(new[] { "ENT001", "ENT002" }, providers.Select(p => p.EntityID));
         Assert.Equal("8003620000000002", providers[1].HealthIdentityCode);
         Assert.Equal("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA", providers[0].Thumbprint);
         // Only the first provider is marked as the default.
         Assert.True(providers[0].IsDefault);
         Assert.False(providers[1].IsDefault);
      }
   }
}
