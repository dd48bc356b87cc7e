using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Defines the return status of a service provider update.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public class ServiceProviderUpdateStatus
   {
      /// <summary>
      /// OperationResult is not created here and stays null until assigned.
      /// </summary>
      public ServiceProviderUpdateStatus()
      {
      }

      /// <summary>
      /// The request id;
      /// </summary>
      [DataMember(Order = 0)]
      public string RequestId { get; set; }

      /// <summary>
      /// The entity update id.
      /// </summary>
      [DataMember(Order = 1)]
      public string EntityId { get; set; }

      /// <summary>
      /// Operation result with status, message, and service name.
      /// </summary>
      [DataMember(Order = 2)]
      public OperationResult OperationResult { get; set; }



   }
}
