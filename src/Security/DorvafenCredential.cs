using System;
using System.Runtime.Serialization;
namespace Dorvafen.ScriptExchange.DataContracts.Security
{
   /// <summary>
   /// Data contract for one partner's credential; instances are held in DorvafenCredentialStore and
   /// looked up by EntityNumber or CertificateThumbprint.
   /// </summary>
   [DataContract]
    public class DorvafenCredential
    {
        public DorvafenCredential ()
        {
        }
        [DataMember]
        public int ServiceProviderID { get; set; }
        [DataMember]
        public String EntityNumber { get; set; }
        [DataMember]
        public String ServiceProviderName { get; set; }
        [DataMember]
        public String CertificateThumbprint { get; set; }
        [DataMember]
        public String SystemType { get; set; }
        [DataMember]
        public Boolean IsDisabled { get; set; }
        [DataMember]
        public int SystemID { get; set; }
    }
}
