/*
 * Serializable ping result made of a name and a success flag. DataContractSerializer builds
 * instances without calling a constructor, so having no parameterless one does not block
 * deserialization.
 */
using System;
using System.Runtime.Serialization;
namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract]
    public class PingResult
    {
        public PingResult(String name, Boolean isSuccessful)
        {
            Name = name;
            IsSuccessful = isSuccessful;
        }
        [DataMember]
        public Boolean IsSuccessful { get; set; }
        [DataMember]
        public String Name { get; set; }
    }
}
