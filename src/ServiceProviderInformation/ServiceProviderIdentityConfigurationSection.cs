using System.Configuration;
using System.Security.Cryptography.X509Certificates;

namespace Dorvafen.ScriptExchange.DataContracts.ServiceProviderInformation
{
   /// <summary>
   /// Service provider identity configuration section element.
   /// </summary>
   public class ServiceProviderIdentityConfigurationSection : ConfigurationSection
   {
      /// <summary>
      /// Static on demand settings. Consumers of this object, can access the settings, or alter the settings for later use.
      /// </summary>
      public static ServiceProviderIdentityConfigurationSection Settings
      {
         // If the section is missing, an empty section with an empty provider list is created and
         // kept, so callers never get null and later changes persist for the application domain.
         get
         {
            if (ServiceProviderIdentityConfigurationSection.settings == null)
            {
               ServiceProviderIdentityConfigurationSection.settings =  new ServiceProviderIdentityConfigurationSection();
               ServiceProviderIdentityConfigurationSection.settings.ValidServiceProviders = new ServiceProviderIdentityElementCollection();
            }
            return ServiceProviderIdentityConfigurationSection.settings;
         }
      }

      /// <summary>
      /// Static settings from configuration / third party singleton. Assumes only one section per application domain, or at least one per web.config.
      /// </summary>
      private static ServiceProviderIdentityConfigurationSection settings = ConfigurationManager.GetSection("serviceProviderIdentityInformation") as ServiceProviderIdentityConfigurationSection;

      /// <summary>
      /// The default store type.
      /// </summary>
      [ConfigurationProperty("storeType", IsRequired = true)]
      public StoreType DefaultStoreType
      {
         get
         {
            // Falls back to WindowsStore when no value is present.
            if (base["storeType"] == null)
               return StoreType.WindowsStore;

            return (StoreType)base["storeType"];
         }
         set
         {
            base["storeType"] = value;
         }
      }

      /// <summary>
      /// Optional - only used when StoreType attribute is not "WindowsStore"
      /// </summary>
      [ConfigurationProperty("storePath", IsRequired = false)]
      public string StorePath
      {
         get
         {
            return (string)base["storePath"];
         }
         set
         {
            base["storePath"] = value;
         }
      }

      /// <summary>
      /// Optional - only used when StoreType attribute is not "WindowsStore"
      /// </summary>
      [ConfigurationProperty("storePassword", IsRequired = false)]
      public string StorePassword
      {
         get
         {
            return (string)base["storePassword"];
         }
         set
         {
            base["storePassword"] = value;
         }
      }

      /// <summary>
      /// Default store location - If not present LocalMachine is assumed.
      /// </summary>
      [ConfigurationProperty("storeLocation", IsRequired = false, DefaultValue = StoreLocation.LocalMachine)]
      public StoreLocation DefaultStoreLocation
      {
         get
         {
            // Falls back to LocalMachine when the attribute is absent.
            if (base["storeLocation"] == null)
               return StoreLocation.LocalMachine;

            return (StoreLocation)base["storeLocation"];
         }
         set
         {
            base["storeLocation"] = value;
         }
      }

      /// <summary>
      /// Default store name - If not present TrustedPeople is assumed.
      /// </summary>
      [ConfigurationProperty("storeName", IsRequired = false, DefaultValue = StoreName.TrustedPeople)]
      public StoreName DefaultStoreName
      {
         get
         {
            // Falls back to TrustedPeople when the attribute is absent.
            if (base["storeName"] == null)
               return StoreName.TrustedPeople;

            return (StoreName)base["storeName"];
         }
         set
         {
            base["storeName"] = value;
         }
      }

      /// <summary>
      /// The collection of valid service provider identity elements.
      /// </summary>
      [ConfigurationProperty("validServiceProviders", IsRequired = true, IsDefaultCollection = true)]
      public ServiceProviderIdentityElementCollection ValidServiceProviders
      {
         get
         {
            // Returns a new empty collection when unset; additions to that copy are not stored in
            // the section.
            if (base["validServiceProviders"] == null)
            {
               return new ServiceProviderIdentityElementCollection();
            }
            else
            {
               return (ServiceProviderIdentityElementCollection)base["validServiceProviders"];
            }
         }
         set
         {
            base["validServiceProviders"] = value;
         }
      }
   }

   /// <summary>
   /// Service Provider identity collection element.
   /// </summary>
   public class ServiceProviderIdentityElementCollection : ConfigurationElementCollection 
   {
      protected override ConfigurationElement CreateNewElement()
      {
         return new ServiceProviderIdentityElement();
      }

      /// <summary>
      /// EntityID is the key, so each entity may appear only once in validServiceProviders.
      /// </summary>
      protected override object GetElementKey(ConfigurationElement element)
      {
         return ((ServiceProviderIdentityElement)element).EntityID;
      }
   }

   /// <summary>
   /// Service provider identity element.
   /// </summary>
   public class ServiceProviderIdentityElement : ConfigurationElement
   {
      [ConfigurationProperty("entityID", IsRequired = true)]
      public string EntityID
      {
         get
         {
            return (string)base["entityID"];
         }
         set
         {
            base["entityID"] = value;
         }
      }
      [ConfigurationProperty("certificateThumbprint", IsRequired = true)]
      public string Thumbprint
      {
         get
         {
            return (string)base["certificateThumbprint"];
         }
         set
         {
            base["certificateThumbprint"] = value;
         }
      }

      [ConfigurationProperty("isDefault", IsRequired = false)]
      public bool IsDefault
      {
         get
         {
            // The cast assumes a boolean value is present; the configuration system supplies false
            // when the attribute is omitted.
            return (bool)base["isDefault"];
         }
         set
         {
            base["isDefault"] = value;
         }
      }

      [ConfigurationProperty("healthIdentityCode", IsRequired = true)]
      public string HealthIdentityCode
      {
         get
         {
            return (string)base["healthIdentityCode"];
         }
         set
         {
            base["healthIdentityCode"] = value;
         }
      }
   }
}
