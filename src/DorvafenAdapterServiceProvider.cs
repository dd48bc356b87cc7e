using System.Runtime.Serialization;
using System.Security;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// DorvafenAdapter compatable service provider.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]       
   public sealed class DorvafenAdapterServiceProvider
   {
      /// <summary>
      /// The service providers organisation id.
      /// </summary>
      [DataMember(IsRequired= true)]
      public string OrganisationID{get;set;}
      /// <summary>
      /// The service providers dorvafen user id.
      /// </summary>
      [DataMember]
      public string DorvafenUserId{get;set;}
      /// <summary>
      /// The service providers vendor internal user id.
      /// </summary>
      [DataMember]
      public string OrganisationUserId{get;set;}
      /// <summary>
      /// The service providers dorvafen adapter uri.
      /// </summary>
      [DataMember]
      public string DorvafenAdapterURI{get;set;} 
   }

}
