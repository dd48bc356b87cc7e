/*
 * Maps one certificate entry in application configuration to typed properties, each reading and
 * writing its attribute through the base ConfigurationElement indexer and casting the stored
 * object. Version, thumbprint, isDefault and isRevoked are required, so the configuration system
 * rejects an entry that lacks any of them when the section loads. Only rawData may be left out.
 */
using System;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;

namespace Dorvafen.ScriptExchange.DataContracts.CertificateInformation
{
    public class CertificateInformationConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("version", IsRequired = true)]
        public string Version
        {
            get
            {
                return (string)this["version"];
            }
            set
            {
                this["version"] = value;
            }
        }

        [ConfigurationProperty("thumbprint", IsRequired = true)]
        public string Thumbprint
        {
            get
            {
                return (string)this["thumbprint"];
            }
            set
            {
                this["thumbprint"] = value;
            }
        }

        /// <summary>
        /// Optional, so an entry may give just the thumbprint and omit the certificate body.
        /// </summary>
        [ConfigurationProperty("rawData", IsRequired = false)]
        public string RawData
        {
            get
            {
                return (string) this["rawData"];
            }
            set
            {
                this["rawData"] = value;
            }
        }
        [ConfigurationProperty("isDefault", IsRequired = true)]
        public bool IsDefault
        {
            get
            {
                return (bool)this["isDefault"];
            }
            set
            {
                this["isDefault"] = value;
            }
        }
        /// <summary>
        /// IsDefault and IsRevoked are independent flags; nothing here stops one entry from being
        /// both default and revoked.
        /// </summary>
        [ConfigurationProperty("isRevoked", IsRequired = true)]
        public bool IsRevoked
        {
            get
            {
                return (bool)this["isRevoked"];
            }
            set
            {
                this["isRevoked"] = value;
            }
        }
    }
}
