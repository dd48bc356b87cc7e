using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Defines a distribution messgae that represents (contains) a single dorvaFen message type.
   /// The Header.dorvaFenMessageType indicates the message type.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public sealed class DistributionMessage
   {
      public DistributionMessage() { }

      /// <summary>
      /// The header is stored as given; passing null leaves a required member empty.
      /// </summary>
      public DistributionMessage(DistributionMessageHeader header, string payload)
      {
         this.Header = header;
         this.Payload = payload;
      }

      /// <summary>
      /// Header and Payload are both required, so serializing with either unset produces a message
      /// that fails the contract.
      /// </summary>
      [DataMember(IsRequired = true)]
      public DistributionMessageHeader Header { get; set; }

      /// <summary>
      /// The dorvaFen message payload - this is within a CDATA element in the 
      /// resulting message document.
      /// 
      /// A Payload with the following values, means the following dorvaFen request types:
      /// 
      /// SupportedMessageTypes list contains:
      /// New = dorvaFen request
      /// Cancellation = dorvaFen cancellation
      /// Replacement = dorvaFen replacement
      /// Repetition = dorvaFen repetition
      /// CodesetRequest = Codeset request
      /// 
      /// Both list contains:
      /// FacilityRegistration = user registration
      /// 
      /// FacilitatorsResponse contains:
      /// Codeset = Codeset response
      /// </summary>
      [DataMember(IsRequired = true)]
      public string Payload { get; set; }
   }
}
