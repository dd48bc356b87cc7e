/*
 * Serializable three-state cache condition (unavailable, current or outdated), sent by member
 * name.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract(Namespace = "http://contracts.example/integration/v1")]
    public enum CacheStatus
    {
        [EnumMember]
        Unavailable,
        [EnumMember]
        Current,
        [EnumMember]
        OutDated,
    }
}
