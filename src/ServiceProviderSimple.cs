/*
 * A reduced provider view holding only an id, a number, a type and a system id. ProviderType is a
 * nullable enum that the validation attribute requires to be set.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Dorvafen.ScriptExchange.DataContracts
{
    public class ServiceProviderSimple
    {
        [DataMember]
        public int ProviderId { get; set; }
        [DataMember]
        public string ProviderNo { get; set; }
        [DataMember, NotNullValidator(MessageTemplate = "User Type is required.")]
        public ServiceProviderType? ProviderType { get; set; }
        [DataMember]
        public int SystemId { get; set; }
    }
}
