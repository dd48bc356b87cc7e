/*
 * Serializable key and value pair; TagId and StringValue are kept only in memory.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// A Tag represents a name value pairing.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1", Name = "Tag")]
   public sealed class Tag
   {
      public Tag() { }

      /// <summary>
      /// Copy constructor copies all four members, including the two that are not serialized.
      /// </summary>
      public Tag(Tag tag)
      {
         this.Key = tag.Key;
         this.Value = tag.Value;
         this.TagId = tag.TagId;
         this.StringValue = tag.StringValue;
      }

      public Tag(string key, string value)
         : this()
      {
         this.Key = key;
         this.Value = value;
      }

      public Tag(int id, string key, string value)
         : this()
      {
         this.TagId = id;
         this.Key = key;
         this.Value = value;
      }

      [DataMember(IsRequired = true, Order = 1)]
      public string Key { get; set; }

      [DataMember(IsRequired = true, Order = 2)]
      public string Value { get; set; }

      /// <summary>
      /// Without DataMember these two are dropped on serialization, so a received Tag has TagId 0
      /// and StringValue null.
      /// </summary>
      public int TagId { get; set; }
      public string StringValue { get; set; }
   }
}
