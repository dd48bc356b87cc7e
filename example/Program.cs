/*
 * Exercises the library from a console. It prints the three configuration sections read from the
 * application config file and lists two message types with the priority and route each derives
 * from its constructor strings. It then writes a two-item prescription to the console as indented
 * XML and prints the validation failures of a service provider that has only a provider number
 * set. The configuration sections are reached through static Settings properties, so none of them
 * is constructed here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using Dorvafen.ScriptExchange.DataContracts;
using Dorvafen.ScriptExchange.DataContracts.CertificateInformation;
using Dorvafen.ScriptExchange.DataContracts.ServiceInformation;
using Dorvafen.ScriptExchange.DataContracts.ServiceProviderInformation;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Example
{
   /// <summary>
   /// A caller of the library: reads the three sections of App.config, routes two message types,
   /// writes a prescription as XML and validates an incomplete service provider.
   /// </summary>
   public static class Program
   {
      public static void Main()
      {
         // Settings gives the section as read from the config file; its store location, store name
         // and interval head the output, followed by one line per configured certificate element.
         CertificateInformationConfiguration certificates = CertificateInformationConfiguration.Settings;
         Console.WriteLine("Certificates ({0}/{1}, every {2} hours):", certificates.StoreLocation, certificates.StoreName, certificates.IntervalInHours);
         foreach (CertificateInformationConfigurationElement element in certificates.Certificates)
         {
            // Each configuration element is wrapped in a CertificateInformation to read its
            // version, thumbprint, and default and revoked flags.
            CertificateInformation information = new CertificateInformation(element);
            Console.WriteLine("  version {0}: {1} default={2} revoked={3}", information.Version, information.Thumbprint, information.IsDefault, information.IsRevoked);
         }

         Console.WriteLine("Services:");
         // The service section nests two levels: each service element holds its own collection of
         // location elements, so one service prints one line per URL.
         foreach (ServiceInformationConfigurationElement service in ServiceInformationConfiguration.Settings.Instances)
         {
            foreach (ServiceLocationConfigurationElement location in service.Instances)
               Console.WriteLine("  {0}: {1}", service.ServiceName, location.Url);
         }

         ServiceProviderIdentityConfigurationSection identity = ServiceProviderIdentityConfigurationSection.Settings;
         Console.WriteLine("Service providers ({0} {1}, {2}/{3}):", identity.DefaultStoreType, identity.StorePath, identity.DefaultStoreLocation, identity.DefaultStoreName);
         foreach (ServiceProviderIdentityElement provider in identity.ValidServiceProviders)
            Console.WriteLine("  {0}: {1} {2}", provider.EntityID, provider.HealthIdentityCode, provider.Thumbprint);

         // Priority is parsed from the third constructor argument and Route follows from it; the
         // credential store tests assert that an unknown priority name throws ArgumentException.
         foreach (MessageType messageType in new[] { new MessageType(1, "New", "Priority1", "urn:new"), new MessageType(2, "Codeset", "Priority4", "urn:codeset") })
            Console.WriteLine("Message type {0} ({1}) routes {2}", messageType.TypeCode, messageType.Priority, messageType.Route);

         // The second argument is the GUID as text; a fresh Guid is used, so each run prints a
         // different value.
         EPrescription prescription = new EPrescription("SCID-0001", Guid.NewGuid().ToString());
         prescription.Items.Add(new EPrescriptionItem() { Sequence = 1, State = "Active", Content = "Amoxicillin 500mg" });
         // Only the second item carries a tag, so the output shows an item both with and without a
         // nested tag list.
         prescription.Items.Add(new EPrescriptionItem() { Sequence = 2, State = "Active", Content = "Paracetamol 500mg", Tags = new List<Tag>() { new Tag("Repeats", "2") } });
         // CloseOutput keeps its default of false, so disposing the writer flushes the XML without
         // closing Console.Out; the WriteLine after it can still end the line.
         using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings() { Indent = true }))
            new DataContractSerializer(typeof(EPrescription)).WriteObject(writer, prescription);
         Console.WriteLine();

         // Every required field is left null, and a 14-digit provider number is one the
         // administration tests show failing its pattern, so several failures are listed, each
         // keyed by property name.
         ServiceProvider incomplete = new ServiceProvider() { ProviderNo = "12345678901234" };
         ValidationResults results = incomplete.Validate();
         Console.WriteLine("Validation of an incomplete service provider: {0} failures", results.Count);
         foreach (ValidationResult result in results)
            Console.WriteLine("  {0}: {1}", result.Key, result.Message);
      }
   }
}
