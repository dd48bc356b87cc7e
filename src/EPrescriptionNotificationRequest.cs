/*
 * Request contract carrying an optional batch size, serialized under the name
 * ePrescriptionNotificationRequest. An absent BatchSize stays 0, the same value the parameterless
 * constructor sets.
 */
using System;
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract(Namespace = "http://contracts.example/integration/v1", Name = "ePrescriptionNotificationRequest")]
    public sealed class EPrescriptionNotificationRequest
    {
        [DataMember(IsRequired = false, Order = 1)]
        public Int32 BatchSize { get; set; }

        public EPrescriptionNotificationRequest()
        {
            BatchSize = 0;
        }

        public EPrescriptionNotificationRequest(Int32 batchsize)
        {
            BatchSize = batchsize;
        }

    }
}
