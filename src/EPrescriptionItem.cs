/*
 * Data contract for one prescription item, serialized as element Item with its members written in
 * Order 1 to 11.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// The dorvaFen prescription Item.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1", Name = "Item")]
   public sealed class EPrescriptionItem
   {
      public EPrescriptionItem()
      {
      }
      
      /// <summary>
      /// Sequence is the only required member; as a non-nullable int it is always written, as 0
      /// when unset.
      /// </summary>
      [DataMember(Order = 1, IsRequired = true)]
      public int Sequence { get; set; }

      [DataMember(Order = 2, IsRequired = false)]
      public int? OriginalSequence { get; set; }

      [DataMember(Order = 3, IsRequired = false)]
      public string State { get; set; }
      
      [DataMember(Order = 4, IsRequired = false)]
      public EPrescriptionSessionKey SessionKey { get; set; }

      [DataMember(Order = 5, IsRequired = false)]
      public string Content { get; set; }

      [DataMember(Order = 6, IsRequired = false)]
      public List<Tag> Tags { get; set; }

      [DataMember(Order = 7, IsRequired = false)]
      public string UpdatedBy { get; set; }

      /// <summary>
      /// Nullable members are written as nil elements when null, since EmitDefaultValue is left at
      /// its default of true.
      /// </summary>
      [DataMember(Order = 8, IsRequired = false)]
      public DateTime? UpdatedDate { get; set; }

      [DataMember(Order = 9, IsRequired = false)]
      public DateTime? DispensedDate { get; set; }

      [DataMember(Order = 10, IsRequired = false)]
      public int? CreatorVendorID { get; set; }

      [DataMember(Order = 11, IsRequired = false)]
      public int? DispenserVendorID { get; set; }

      /// <summary>
      /// The members from here on have no DataMember attribute, so the data contract serializer
      /// neither writes nor reads them and they live only on the in-process object.
      /// </summary>
      public int? CheckedOutById { get; set; }
      public DateTime? CheckedOutDate { get; set; }
      public int? DispensedById { get; set; }
      public int? UpdatedById { get; set; }
      public int StateId { get; set; }

   }
}
