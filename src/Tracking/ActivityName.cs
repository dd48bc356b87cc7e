/*
 * Serializable tracking activity name, with DorvafenLogActivity as its only member.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts.Tracking
{
     [DataContract]
    public enum ActivityName
    {
        [EnumMember]
        DorvafenLogActivity,
    }
}
