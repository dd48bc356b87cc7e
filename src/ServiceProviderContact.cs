/*
 * Data contract for a service provider contact whose field length rules are declared as Enterprise
 * Library regex validators and checked only when Validate is called.
 */
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Represents a service provider contact.
   /// </summary>
   [DataContract]
   public sealed class ServiceProviderContact
   {
      /// <summary>
      /// Leaves every field unset; nothing is checked until Validate runs.
      /// </summary>
      public ServiceProviderContact()
      {
      }

      [DataMember]
      public int ContactId { get; set; }

      /// <summary>
      /// These patterns are anchored, so each value needs at least one character and no more than
      /// the stated maximum.
      /// </summary>
      [RegexValidator(@"^.{1,200}$", MessageTemplate = "Contact Name is required and must be no longer than 200 characters.")]
      [DataMember]
      public string Name { get; set; }

      /// <summary>
      /// Only length is checked: '.' matches any character except a newline, so an email without an
      /// @ passes while a value containing a line break fails.
      /// </summary>
      [RegexValidator(@"^.{1,150}$", MessageTemplate = "Contact Email is required and must be no longer than 150 characters.")]
      [DataMember]
      public string Email { get; set; }

      [RegexValidator(@"^.{1,30}$", MessageTemplate = "Contact Phone is required and must be no longer than 30 characters.")]
      [DataMember]
      public string Phone { get; set; }

      /// <summary>
      /// Fax and City carry no validator, so Validate accepts any value for them.
      /// </summary>
      [DataMember]
      public string Fax { get; set; }

      [RegexValidator(@"^.{1,150}$", MessageTemplate = "Contact Street address is required and must be no longer than 150 characters.")]
      [DataMember]
      public string AddressLine1 { get; set; }

      [RegexValidator(@"^.{1,150}$", MessageTemplate = "Contact Suburb is required and must be no longer than 150 characters.")]
      [DataMember]
      public string AddressLine2 { get; set; }

      [DataMember]
      public string City { get; set; }

      [RegexValidator(@"^.{1,150}$", MessageTemplate = "Contact State is required and must be no longer than 150 characters.")]
      [DataMember]
      public string State { get; set; }

      [RegexValidator(@"^.{1,100}$", MessageTemplate = "Contact Country is required and must be no longer than 100 characters.")]
      [DataMember]
      public string Country { get; set; }

      /// <summary>
      /// A post code of 3000 passes; a 26-character value fails the upper bound of 25.
      /// </summary>
      [RegexValidator(@"^.{1,25}$", MessageTemplate = "Contact Post Code is required and must be no longer than 25 characters.")]
      [DataMember]
      public string PostCode { get; set; }

      /// <summary>
      /// Runs each validator attribute declared on this type against this instance and returns the
      /// collected results without throwing, so callers must check IsValid on the result.
      /// </summary>
      public ValidationResults Validate()
      {
         return Validation.Validate<ServiceProviderContact>(this);
      }
   }
}
