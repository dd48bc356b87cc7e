/*
 * Serializable paging choice, Default or Full, in the default contract namespace.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
     [DataContract]
    public enum PagingDepth
    {
        [EnumMember]
        Default,
        [EnumMember]
        Full,
    }
}
