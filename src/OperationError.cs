/*
 * Serializable error made of a code and a description, both required on the wire. The
 * parameterless constructor leaves both null.
 */
using System;
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract(Namespace = "http://contracts.example/integration/v1")]
    public class OperationError
    {
        public OperationError()
        {
        }

        public OperationError(String code, String description)
        {
            Code = code;
            Description = description;
        }

        /// <summary>
        /// IsRequired makes deserialization fail when the element is absent.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String Code { get; set; }
        [DataMember(IsRequired = true)]
        public String Description { get; set; }
    }
}
