/*
 * Serializable choice of which cached data to reload: all of it, or only credentials,
 * ePrescription tags or the service window.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract(Namespace = "http://contracts.example/integration/v1")]
    public enum CacheRefreshLevel
    {
        [EnumMember]
        All,
        [EnumMember]
        Credential,
        [EnumMember]
        EPrescriptionTag,
        [EnumMember]
        ServiceWindow,
    }
}
