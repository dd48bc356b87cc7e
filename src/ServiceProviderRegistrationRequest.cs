using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Represent a registration request sent to the facilitators web service for registration from the legacy adapter.
   /// 
   /// This object is used by the legacy adapter web service only.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public class ServiceProviderRegistrationRequest
   {
      public ServiceProviderRegistrationRequest()
      {
      }

      /// <summary>
      /// The service provider supplied name of the service provider. E.g. Their lab name. This value is used to create a PHID when none is 
      /// supplied with an identifier.
      /// </summary>
      [DataMember(Order = 1)]
      public string ServiceProviderName { get; set; }

      [DataMember(Order = 2)]
      public string RegistrationSource { get; set; }

      /// <summary>
      /// Certificate thumbprint of the service provider.
      /// </summary>
      [DataMember(Order = 3)]
      public string CertificateThumbprint { get; set; }

      /// <summary>
      /// Collection of identifiers for the supplied service provider. 
      /// Domain specific identifiers required for registration:
      /// PCEHR HPIO - Required
      /// HICN - Optional
      /// ePrescriptionID - Optional
      /// </summary>
      [DataMember(Order = 4)]
      public List<Identifier> IdentifierList { get; set; }
   }

   /// <summary>
   /// A service provider identifier name / value pair. 
   /// E.g. PCEHRHPIO / 00123456
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public class Identifier
   {
      /// <summary>
      /// Name and Value are both optional, so either may be null.
      /// </summary>
      public Identifier() { }

      [DataMember]
      public string Name { get; set; }

      [DataMember]
      public string Value { get; set; }
   }
}
