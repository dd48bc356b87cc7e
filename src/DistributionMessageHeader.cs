/*
 * Header contract for a distribution message; each instance gets a new GUID string as UUID and the
 * local time of creation.
 */
using System;
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public sealed class DistributionMessageHeader
   {
      public DistributionMessageHeader()
      {
         UUID = Guid.NewGuid().ToString();
         CreationDate = DateTime.Now;
      }

      /// <summary>
      /// Chains to the parameterless constructor first, so UUID and CreationDate are set before
      /// sender and message type.
      /// </summary>
      public DistributionMessageHeader(string senderNo, string message)
         : this()
      {
         this.SenderNo = senderNo;
         this.dorvaFenMessageType = message;
      }

      [DataMember(IsRequired = true)]
      public string UUID { get; set; }

      [DataMember(IsRequired = true)]
      public DateTime CreationDate { get; set; }

      [DataMember(IsRequired = true)]
      public string SenderNo { get; set; }

      [DataMember(IsRequired = true)]
      public string dorvaFenMessageType { get; set; }
   }
}
