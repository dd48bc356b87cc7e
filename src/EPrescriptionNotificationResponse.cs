/*
 * Response contract carrying a batch of prescription notifications with a batch token, a total
 * count and an operation result, serialized in that order.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Collections.Generic;

namespace Dorvafen.ScriptExchange.DataContracts
{

   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1", Name = "ePrescriptionNotificationResponse")]
   public sealed class EPrescriptionNotificationResponse
   {
      private OperationResult _operationResult = null;

      public EPrescriptionNotificationResponse()
      {
         // Starts with an empty list so a new response can be filled without a null check.
         this.EPrescriptions = new List<EPrescription>();
      }

      [DataMember(Order = 1)]
      public List<EPrescription> EPrescriptions { get; set; }

      [DataMember(Order = 2)]
      public Guid NotificationBatchToken { get; set; }

      [DataMember(Order = 3)]
      public int TotalNotifications { get; set; }

      [DataMember(Order = 4)]
      public OperationResult OperationResult 
      { 
         get 
         {
            // Created on first read, so the getter never returns null, even after null is assigned
            // through the setter.
            if (_operationResult == null)
               _operationResult = new OperationResult();
            return _operationResult;
         }
         set { _operationResult = value; }
      }

   }
}
