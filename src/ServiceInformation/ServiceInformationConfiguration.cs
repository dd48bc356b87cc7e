/*
 * Configuration section whose default collection lists service locations, reached through the
 * static Settings property.
 */
using System.Configuration;

namespace Dorvafen.ScriptExchange.DataContracts.ServiceInformation
{
   /// <summary>
   /// Configuration section representing service location information.
   /// The element name defines the target url.
   /// </summary>
   public class ServiceInformationConfiguration : ConfigurationSection 
   {
      public static ServiceInformationConfiguration Settings
      {
         get { return settings;}
      }

      /// <summary>
      /// Loaded once at type initialization and left null when the section is missing, because
      /// Settings builds no fallback.
      /// </summary>
      private static ServiceInformationConfiguration settings = ConfigurationManager.GetSection("serviceInformation") as ServiceInformationConfiguration;

      /// <summary>
      /// The empty property name makes the collection's entries direct children of the section
      /// element.
      /// </summary>
      [ConfigurationProperty("", IsRequired = true, IsDefaultCollection = true)]
      public ServiceInformationCollection Instances
      {
         get
         {
            return (ServiceInformationCollection)base[""];
         }
         set
         {
            base[""] = value;
         }
      }

   
   }

}
