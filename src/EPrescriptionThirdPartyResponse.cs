/*
 * Response contract for a third-party prescription batch: the prescriptions, a batch token, a
 * total count and an operation result, serialized in that order.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Collections.Generic;

namespace Dorvafen.ScriptExchange.DataContracts
{

   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1", Name = "ePrescriptionThirdPartyResponse")]
   public sealed class EPrescriptionThirdPartyResponse
   {
      private OperationResult _operationResult = null;

      public EPrescriptionThirdPartyResponse()
      {
         // An empty list avoids null on a freshly built response.
         this.EPrescriptions = new List<EPrescription>();
      }

      [DataMember(Order = 1)]
      public List<EPrescription> EPrescriptions { get; set; }

      [DataMember(Order = 2)]
      public Guid BatchToken { get; set; }

      [DataMember(Order = 3)]
      public int TotalPrescriptions { get; set; }

      [DataMember(Order = 4)]
      public OperationResult OperationResult 
      { 
         get 
         {
            // Lazily created on read; assigning null only defers creation to the next read of the
            // getter.
            if (_operationResult == null)
               _operationResult = new OperationResult();
            return _operationResult;
         }
         set { _operationResult = value; }
      }
   }
}
