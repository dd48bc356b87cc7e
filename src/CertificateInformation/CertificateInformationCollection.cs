/*
 * Collection of certificate configuration elements, each created as a
 * CertificateInformationConfigurationElement and keyed by its Version.
 */
using System;
using System.Configuration;

namespace Dorvafen.ScriptExchange.DataContracts.CertificateInformation
{
   public class CertificateInformationCollection : ConfigurationElementCollection 
   {
      protected override ConfigurationElement CreateNewElement()
      {
         return new CertificateInformationConfigurationElement();
      }

      /// <summary>
      /// Version is the key, so each version must be unique within the collection.
      /// </summary>
      protected override object GetElementKey(ConfigurationElement element)
      {
         return ((CertificateInformationConfigurationElement)element).Version;
      }
   }
}
