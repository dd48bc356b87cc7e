/*
 * Collection of service location elements read from configuration, each keyed by its url.
 */
using System.Configuration;

namespace Dorvafen.ScriptExchange.DataContracts.ServiceInformation
{
   /// <summary>
   /// Configuration element collection for service informations.
   /// </summary>
   public class ServiceLocationConfigurationElementCollection : ConfigurationElementCollection 
   {
      protected override ConfigurationElement CreateNewElement()
      {
         return new ServiceLocationConfigurationElement();
      }

      protected override object GetElementKey(ConfigurationElement element)
      {
         // The url is the key, so it must be unique within the collection.
         return ((ServiceLocationConfigurationElement)element).Url;
      }
   }

}
