using System;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace Dorvafen.ScriptExchange.DataContracts.CertificateInformation
{
   /// <summary>
   /// Certificate information object detailing certificate version information.
   /// </summary>
   [DataContract(Namespace = "urn:certificateVersioningService:v1")]
   public class CertificateInformation
   {
      /// <summary>
      /// Certificate version.
      /// </summary>
      [DataMember]
      public string Version { get; set; }

      /// <summary>
      /// The certificate thumbprint.
      /// </summary>
      [DataMember]
      public string Thumbprint { get; set; }

      /// <summary>
      /// The raw data of the certificate.
      /// </summary>
      [DataMember]
      public string RawData { get; set; }

      /// <summary>
      /// A value that indicates if this is a default certificate.
      /// </summary>
      [DataMember]
      public bool IsDefault { get; set; }

      /// <summary>
      /// A value that indicates if this certificate has been revoked.
      /// </summary>
      [DataMember]
      public bool IsRevoked { get; set; }

      /// <summary>
      /// Client only - assigned by processing of certificate version service.
      /// </summary>
      public X509Certificate2 Certificate { get; set; }

      public CertificateInformation()
      {
      }

      /// <summary>
      /// Copies only the configured values; Certificate is left null.
      /// </summary>
      public CertificateInformation(CertificateInformationConfigurationElement configurationElement)
      {
         this.Version = configurationElement.Version;
         this.Thumbprint = configurationElement.Thumbprint;
         this.RawData = configurationElement.RawData;
         this.IsDefault = configurationElement.IsDefault;
         this.IsRevoked = configurationElement.IsRevoked;
      }
   }

}
