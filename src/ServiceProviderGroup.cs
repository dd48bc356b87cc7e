/*
 * Data contract for a named group of service providers that also acts as an IModifiable, mapping
 * ID to GroupId and Description to Name. Validate checks the single name rule declared by the
 * regex attribute.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Defines a service provider group for grouping service providers within this vendor.
   /// </summary>
   [DataContract]
   public sealed class ServiceProviderGroup : IModifiable, IValidateable
   {

      public ServiceProviderGroup()
      {
      }

      /// <summary>
      /// Sets only the id and name; every other member keeps its default value.
      /// </summary>
      public ServiceProviderGroup(int groupId, string name)
      {
         this.GroupId = groupId;
         this.Name = name;
      }

      [DataMember]
      public int GroupId { get; set; }

      /// <summary>
      /// The pattern is anchored, so a name needs at least one character and no more than 150.
      /// </summary>
      [RegexValidator(@"^.{1,150}$", MessageTemplate = "User Group Name is required and must be no longer than 150 characaters.")]
      [DataMember]
      public string Name { get; set; }

      [DataMember]
      public DateTime ModifiedDate { get; set; }

      [DataMember]
      public string ModifiedByUser { get; set; }

      [DataMember]
      public int NoOfProviders { get; set; }

      [DataMember]
      public DateTime? DisabledDate { get; set; }

      [DataMember]
      public bool IsDisabled { get; set; }

      [DataMember]
      public bool IsTester { get; set; }


      /// <summary>
      /// Returns results rather than throwing; a 151-character name yields one failure.
      /// </summary>
      public ValidationResults Validate()
      {
         return Validation.Validate<ServiceProviderGroup>(this);
      }


      #region IModifiable Members

      /// <summary>
      /// ID is an alias of GroupId and shares its storage.
      /// </summary>
      public int ID
      {
         get
         {
            return this.GroupId;
         }
         set
         {
            this.GroupId = value;
         }
      }

      public string Type
      {
         get
         {
            // A fixed label, the same for every group.
            return "Service Provider Group";
         }
      }

      public string Description
      {
         get
         {
            // Description and Name share storage, so setting either changes both.
            return this.Name;
         }
         set
         {
            this.Name = value;
         }
      }

      /// <summary>
      /// Copies only GroupId and Name; the clone's dates, counts and flags keep their defaults, for
      /// example IsDisabled false and DisabledDate null.
      /// </summary>
      public IModifiable Clone()
      {
         return new ServiceProviderGroup()
         {
            GroupId = this.GroupId,
            Name = this.Name
         };
      }

      #endregion
   }
}
