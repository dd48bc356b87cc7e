using System.Configuration;

namespace Dorvafen.ScriptExchange.DataContracts.ServiceInformation
{
   /// <summary>
   /// Configuration element for service information collection.
   /// </summary>
   public class ServiceLocationConfigurationElement : ConfigurationElement 
   {
      /// <summary>
      /// Url of a service
      /// </summary>
      [ConfigurationProperty("url", IsRequired=true)]
      public string Url
      {
         get
         {
            return (string)base["url"];
         }
         set
         {
            base["url"] = value;
         }
      }
   }



}
