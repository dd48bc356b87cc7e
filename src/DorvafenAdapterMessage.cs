using System.Runtime.Serialization;
using System.Security;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Represents the combined message header and payload for an exchange between to service providers.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public sealed class DorvafenAdapterMessage
   {
      public DorvafenAdapterMessage() { }

      /// <summary>
      /// The header is stored as given; both members are required on the wire.
      /// </summary>
      public DorvafenAdapterMessage(DorvafenAdapterMessageHeader header, string payload)
      {
         this.Header = header;
         this.Payload = payload;
      }

      [DataMember(IsRequired = true)]
      public DorvafenAdapterMessageHeader Header { get; set; }

      [DataMember(IsRequired = true)]
      public string Payload { get; set; }
   }
}
