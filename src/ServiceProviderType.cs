/*
 * Serializable kind of service provider, which DorvafenCredentialStore.FindMessageType also uses
 * to filter message types.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
     [DataContract]
    public enum ServiceProviderType
    {
        [EnumMember]
        Dispenser,
        [EnumMember]
        Prescriber,
        [EnumMember]
        Gateway,
        [EnumMember]
        MDXAdministration,
        [EnumMember]
        ThirdParty,                
    }
}
