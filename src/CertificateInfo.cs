/*
 * Turns a certificate string into a serializable summary. The constructor reads the string's ASCII
 * bytes as an X509Certificate2 and copies its thumbprint, subject, serial number and validity
 * dates into data members. Null, empty or "N/A" input leaves every member at its default, and
 * CertificateID is never set here.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract]
    public class CertificateInfo
    {
        public CertificateInfo(string rawData)
        {
            if (!string.IsNullOrEmpty(rawData) && rawData != "N/A")
            {
                // Any other text that the certificate constructor cannot parse makes it throw, so
                // no object is built.
                var certificate = new X509Certificate2(Encoding.ASCII.GetBytes(rawData));
                this.Thumbprint = certificate.Thumbprint;
                this.Subject = certificate.Subject;
                this.SerialNumber = certificate.SerialNumber;
                this.ExpiryDate = certificate.NotAfter;
                this.EffectiveDate = certificate.NotBefore;
                this.RawDataBase64String = rawData;
            }            
        }

        [DataMember]
        public string CertificateID {get;set;}
        [DataMember]
        public string RawDataBase64String { get; set; }
        [DataMember]
        public string Thumbprint { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public DateTime EffectiveDate { get; private set; }
        [DataMember]
        public DateTime ExpiryDate { get; private set; }
    }
}
