/*
 * A serializable service provider record that validates itself and exposes derived views.
 * Enterprise Library attributes on the members define the checks. Validate runs them for the
 * provider and, only if those pass, for its contact, returning the results of whichever ran last.
 * IsTester, CurrentAdapterVersion and CertificateInfo are computed from other members, and the
 * IModifiable members map ID and Description onto ProviderId and Name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Dorvafen.ScriptExchange.DataContracts
{
    #region ServiceProvider

    [DataContract]
    public sealed class ServiceProvider : IModifiable, IValidateable
    {
        /// <summary>
        /// Starts with the cache status Unavailable and no adapter versions, so
        /// CurrentAdapterVersion returns null until one is added.
        /// </summary>
        public ServiceProvider()
        {
            this.CacheStatus = CacheStatus.Unavailable;
            this.AdapterVersions = new List<AdapterVersion>();
        }

        [DataMember]
        public int ProviderId { get; set; }
        /// <summary>
        /// The anchored pattern needs 1 to 250 characters, and since . does not match a newline, a
        /// name containing one fails.
        /// </summary>
        [DataMember, RegexValidator(@"^.{1,250}$", MessageTemplate = "User Name is required and must be no longer than 250 characaters.")]
        public string Name { get; set; }
        /// <summary>
        /// IgnoreNulls lets null pass, so the number is optional; only its length is checked.
        /// </summary>
        [DataMember, IgnoreNulls, StringLengthValidator(13, MessageTemplate = "User Number is optional but if provided, must be no longer than 13 characaters.")]
        public string ProviderNo { get; set; }
        [DataMember]
        public string ProviderEntityNo { get; set; }
        [DataMember, NotNullValidator(MessageTemplate = "User System is required.")]
        public ServiceProviderSystem ProviderSystem { get; set; }
        [DataMember, NotNullValidator(MessageTemplate = "User Group is required.")]
        public ServiceProviderGroup ProviderGroup { get; set; }
        /// <summary>
        /// The enum is nullable so that an unset type is null and fails NotNullValidator.
        /// </summary>
        [DataMember, NotNullValidator(MessageTemplate = "User Type is required.")]
        public ServiceProviderType? ProviderType { get; set; }
        [DataMember]
        public ServiceProviderContact ProviderContact { get; set; }
        [DataMember]
        public DateTime ModifiedDate { get; set; }
        [DataMember]
        public string ModifiedByUser { get; set; }
        [DataMember]
        public bool IsDisabled { get; set; }
        [DataMember]
        public DateTime? DisabledDate { get; set; }
        public bool IsTester
        {
            get
            {
                // A provider with no group counts as not a tester rather than throwing.
                if (this.ProviderGroup == null)
                    return false;
                return this.ProviderGroup.IsTester;
            }
        }
        /// <summary>
        /// Status of Service Location Cache
        /// </summary>
        [DataMember]
        public CacheStatus CacheStatus { get; set; }
        /// <summary>
        /// Gets or sets a list of AdapterVersion
        /// </summary>
        [DataMember]
        public List<AdapterVersion> AdapterVersions { get; set; }

        /// <summary>
        /// Returns the AdapterVersion that is currently active for this User
        /// </summary>
        public AdapterVersion CurrentAdapterVersion
        {
            get
            {
                // Returns the first active version in list order, so when several are active the
                // later ones are never returned. A null list, which deserialization can leave when
                // the element is absent, makes the loop throw.
                foreach (AdapterVersion v in this.AdapterVersions)
                {
                    if (v.IsActive)
                        return v;
                }
                return null;
            }
        }
        [DataMember]
        public string CertificateThumbprint {get;set;}
        [DataMember]
        public string CertificateRawData { get; set; }

        [DataMember]
        public CertificateInfo CertificateInfo
        {
            get
            {
                // Builds a new CertificateInfo on every read by parsing CertificateRawData, so
                // each access repeats the parse and returns a different instance. Empty or "N/A"
                // data yields an object with default members, and null yields null.
                if (CertificateRawData != null)
                    return new CertificateInfo(CertificateRawData);
                return null;
            }
            // The empty setter discards incoming values, so after deserialization the member is
            // still rebuilt from CertificateRawData. A setter must exist for
            // DataContractSerializer to accept the property.
            set { }
        }

        public ValidationResults Validate()
        {
            ValidationResults results = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<ServiceProvider>(this);
            // When the provider fails, the contact is not checked, so callers see one object's
            // errors at a time. A valid provider with a null contact passes null to the contact
            // validation.
            if (results.IsValid)
                results = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<ServiceProviderContact>(this.ProviderContact);
            return results;
        }
        #region IModifiable Members
        public int ID
        {
            get
            {
                return this.ProviderId;
            }
            set
            {
                this.ProviderId = value;
            }
        }

        public string Type
        {
            get
            {
                return "Service Provider";
            }
        }

        public string Description
        {
            get
            {
                return this.Name;
            }
            set
            {
                this.Name = value;
            }
        }

        /// <summary>
        /// Copies only ProviderId and Name. Every other member, including the contact, certificate
        /// data and adapter list, is left at constructor defaults in the copy.
        /// </summary>
        public IModifiable Clone()
        {
            return new ServiceProvider()
            {
                ProviderId = this.ProviderId,
                Name = this.Name
            };
        }
        #endregion IModifiable Members
    }

    #endregion // ServiceProvider
}
