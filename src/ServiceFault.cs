using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Defines the fault information for returning from a service.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public class ServiceFault
   {
      public ServiceFault(){}

      /// <summary>
      /// Initialise the fault with a simple code.
      /// </summary>
      /// <param name="code">The fault code.</param>
      /// <param name="servicename">The name of the servive where the fault occurred</param>
      public ServiceFault(string code, string servicename)
      {
         this.Code = code;
         this.ServiceName = servicename;
      }


      /// <summary>
      /// Initialises the fault with code, description and detail, and service name.
      /// </summary>
      /// <param name="code">The fault code.</param>
      /// <param name="description">The description of the fault.</param>
      /// <param name="detail">The details of the fault occurrence - EG Stack trace.</param>
      /// <param name="servicename">The name of the servive where the fault occurred</param> 
      public ServiceFault(string code, string description, string detail, string servicename)
      {
         this.Code = code;
         this.Description = description;
         this.Detail = detail;
         this.ServiceName = servicename;
      }

      /// <summary>
      /// Fault code.
      /// </summary>
      [DataMember(IsRequired = true)]
      public string Code { get; set; }

      /// <summary>
      /// Short code description.
      /// </summary>
      [DataMember]
      public string Description { get; set; }

      /// <summary>
      /// The precise detail of the error - possibly the stack trace.
      /// </summary>
      [DataMember]
      public string Detail { get; set; }

      /// <summary>
      /// The name of the service where the error occurred.
      /// </summary>
      [DataMember(IsRequired = true)]
      public string ServiceName { get; set; }

      /// <summary>
      /// Override to ToString to display code - description, or base.ToString if code or desc are empty.
      /// </summary>
      /// <returns></returns>
      public override string ToString()
      {
         // Both Code and Description must be non-null for the "code - description" form; otherwise
         // the default ToString result, the type name, is returned.
         if (this.Code != null && this.Description != null)
         {
            // For example Code "E01" and Description "Timeout" give "E01 - Timeout".
            return this.Code + " - " + this.Description;
         }
         else
         {
            return base.ToString();
         }
      }
   }
   
}
