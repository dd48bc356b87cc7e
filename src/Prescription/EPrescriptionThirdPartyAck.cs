/*
 * Third-party acknowledgement contract carrying a batch token followed by an operation result,
 * serialized as ePrescriptionThirdPartyAck.
 */
using System;
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts.Prescription
{
    [DataContract(Namespace = "http://contracts.example/integration/v1", Name = "ePrescriptionThirdPartyAck")]
    public class EPrescriptionThirdPartyAck
    {
        private OperationResult _operationResult;

        [DataMember(Order = 1)]
        public Guid BatchToken { get; set; }

        [DataMember(Order = 2)]
        public OperationResult OperationResult
        {
            get
            {
                // A missing or null result is replaced with a new OperationResult on first read,
                // so callers can use it without a null check.
                if (_operationResult == null)
                {
                    _operationResult = new OperationResult();
                }
                return _operationResult;
            }
            set { _operationResult = value; }
        }
    }
}
