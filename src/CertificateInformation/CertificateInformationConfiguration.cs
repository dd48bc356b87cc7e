/*
 * Exposes the certificateInformation configuration section through a static Settings property,
 * loaded once when the type is first used. Each property reads its attribute by name from the base
 * section and falls back to a hard-coded default when the stored value is null. When the section
 * is absent, Settings builds an in-memory instance with the versioning service switched on, and
 * later reads share that instance.
 */
using System.Configuration;

namespace Dorvafen.ScriptExchange.DataContracts.CertificateInformation
{
   public class CertificateInformationConfiguration : ConfigurationSection 
   {
      /// <summary>
      /// One instance is shared by all callers, so a property set through Settings is seen by every
      /// later reader.
      /// </summary>
      public static CertificateInformationConfiguration Settings 
      {
         get 
         {
            if(settings == null)
            {
               settings = new CertificateInformationConfiguration();
               // The fallback switches the versioning service on, while the getter itself returns
               // false when the attribute is null.
               settings.UseVersioningService = true;
            }
            return settings;

         }

      }

      /// <summary>
      /// Read once during type initialization; null when the section is missing or of another type,
      /// because 'as' yields null instead of throwing.
      /// </summary>
      private static CertificateInformationConfiguration settings = ConfigurationManager.GetSection("certificateInformation") as CertificateInformationConfiguration ;

      [ConfigurationProperty("useVersioningService", IsRequired = false)]
      public bool UseVersioningService
      {
         get
         {
            if(base["useVersioningService"] == null)
               return false;
         else
            return (bool)base["useVersioningService"];
         }
         set
         {
            base["useVersioningService"] = value;
         }
      }


      /// <summary>
      /// Interval specifies how often the certificate version service is accessed.
      /// </summary>
      [ConfigurationProperty("intervalInHours", IsRequired = false, DefaultValue = 8)]
      public int IntervalInHours
      {
         get
         {
            // The null branch returns 8, matching the declared DefaultValue.
            if (base["intervalInHours"] == null)
               return 8;
            else
               return (int)base["intervalInHours"];
         }
         set
         {
            base["intervalInHours"] = value;
         }
      }

      [ConfigurationProperty("certificates", IsRequired = false, IsDefaultCollection = true)]
      public CertificateInformationCollection Certificates
      {
         get
         {
            // A new empty collection is returned on each such read, so items added to it are not
            // kept in the section.
            if (base["certificates"] == null)
               return new CertificateInformationCollection();
            else
               return (CertificateInformationCollection)base["certificates"];
         }
         set
         {
            base["certificates"] = value;
         }
      }

      [ConfigurationProperty("storeLocation", IsRequired = true, DefaultValue = "LocalMachine")]
      public string StoreLocation
      {
         get
         {
            if (base["storeLocation"] == null)
               return "LocalMachine";
            else
               return (string)base["storeLocation"];
         }
         set
         {
            base["storeLocation"] = value;
         }
      }

      [ConfigurationProperty("storeName", IsRequired = true, DefaultValue = "TrustedPeople")]
      public string StoreName
      {
         get
         {
            if (base["storeName"] == null)
               return "TrustedPeople";
            else
               return (string)base["storeName"];
         }
         set
         {
            base["storeName"] = value;
         }
      }
   }
}
