/*
 * Data contract for one service setting identified by SettingId and Code; with no explicit
 * Namespace, its serialized namespace comes from the CLR namespace.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Represents a service setting.
   /// </summary>
   [DataContract]
   public class Setting
   {
      public Setting(){}

      /// <summary>
      /// Assigns every member in one call and stores each value as given, without checks.
      /// </summary>
      public Setting(int settingId, string code, string name, string description, string value)
      {
         this.SettingId = settingId;
         this.Code = code;
         this.Name = name;
         this.Description = description;
         this.Value = value;
      }

      [DataMember]
      public int SettingId { get; set; }

      [DataMember]
      public string Code { get; set; }

      [DataMember]
      public string Name { get; set; }

      [DataMember]
      public string Description { get; set; }

      [DataMember]
      public string Value { get; set; }
   }
}
