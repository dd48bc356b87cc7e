/*
 * Serializable outcome of an operation, Success or Error, sent by member name.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract(Namespace = "http://contracts.example/integration/v1")]
    public enum OperationResultType
    {
        [EnumMember]
        Success,
        [EnumMember]
        Error
    }
}
