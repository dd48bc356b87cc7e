using System;
using System.Runtime.Serialization;
using System.Security;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// An encrypted session key that encrypts a Prescription's  content (AES).  
   /// It is encrypted (public key) using the certificate of the receiver specified in the Prescription message.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1", Name = "SessionKey")]
   public class EPrescriptionSessionKey
   {
      /// <summary>
      /// Actual bytes of a symetric key for a specific dorvaFen instance (prescription). 
      /// This is encrypted with the receivers public key.
      /// </summary>
      [DataMember(IsRequired = true, Order = 1)]
      public string Key { get; set; }

      /// <summary>
      /// Symmetric initialisation vector generated per message body.
      /// </summary>
      [DataMember(IsRequired = true, Order = 2)]
      public string IV { get; set; }

      /// <summary>
      /// Version of the certificate used by the receiving organisation to encrypt the symmetric session key. This version value is inserted into
      /// the dorvaFen message header CertificateThumbprint element.
      /// </summary>
      [DataMember(IsRequired = true, Order = 3)]
      public string CertificateVersion { get; set; }
   }
}
