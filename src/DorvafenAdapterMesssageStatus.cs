using System.Runtime.Serialization;
using System.Security;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// The dorvaFen Adapter message status.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]     
   public sealed class DorvafenAdapterMesssageStatus
   {
      /// <summary>
      /// The status code.
      /// </summary>
      [DataMember(IsRequired= true)]
      public string Code{get;set;}
      
      /// <summary>
      /// The status description.
      /// </summary>
      [DataMember]
      public string Description{get;set;}
      
      /// <summary>
      /// The status details.
      /// </summary>
      [DataMember]
      public string Details{get;set;}
   }
}
