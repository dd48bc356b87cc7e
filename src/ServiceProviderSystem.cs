/*
 * Holds one provider system's settings and validates them. Validate runs only the attribute rules
 * declared on this type, which cover Name, Company and ProviderType. The IModifiable members
 * expose SystemId as ID and Name as Description. Constructors set at most the id and name, and
 * every other member keeps its default until assigned.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Dorvafen.ScriptExchange.DataContracts;
using Dorvafen.ScriptExchange.DataContracts.ServiceInformation;
using System.Security.Cryptography.X509Certificates;

namespace Dorvafen.ScriptExchange.DataContracts
{
    #region ServiceProviderSystem

    [DataContract]
    public sealed class ServiceProviderSystem : IModifiable, IValidateable
    {
        public ServiceProviderSystem()
        { }
        /// <summary>
        /// A system built this way fails validation until Name, Company and ProviderType are set.
        /// </summary>
        public ServiceProviderSystem(int systemId) { this.SystemId = systemId; }
        public ServiceProviderSystem(int systemId, string name)
        {
            this.SystemId = systemId;
            this.Name = name;
        }

        [DataMember]
        public int SystemId { get; set; }
        /// <summary>
        /// The pattern is anchored, so a name needs at least one character and no more than 150.
        /// </summary>
        [DataMember, RegexValidator(@"^.{1,150}$", MessageTemplate = "Vendor System Name is required and must be no longer than 150 characaters.")]
        public string Name { get; set; }
        /// <summary>
        /// Company follows the same anchored 1-to-150 rule as Name: an empty value, or one of 151
        /// characters, fails.
        /// </summary>
        [DataMember, RegexValidator(@"^.{1,150}$", MessageTemplate = "Vendor System Company Name is required and must be no longer than 150 characaters.")]
        public string Company { get; set; }
        /// <summary>
        /// The enum is nullable so that an unset type is null and NotNullValidator catches it; a
        /// plain enum would always hold a value.
        /// </summary>
        [DataMember, NotNullValidator(MessageTemplate = "Vendor System Type is required.")]
        public ServiceProviderType? ProviderType { get; set; }
        [DataMember]
        public DateTime ModifiedDate { get; set; }
        [DataMember]
        public int NoOfProviders { get; set; }
        [DataMember]
        public string ModifiedByUser { get; set; }
        [DataMember]
        public DateTime? DisabledDate { get; set; }
        [DataMember]
        public bool IsDisabled { get; set; }
        [DataMember]
        public bool IsTester { get; set; }
        /// <summary>
        /// Nothing in this type ties NotificationURI to IsPushNotificationRequired, and neither is
        /// validated.
        /// </summary>
        [DataMember]
        public bool IsPushNotificationRequired { get; set; }
        [DataMember]
        public string NotificationURI { get; set; }

        public ValidationResults Validate()
        {
            // Only this type's own attributes are checked; no nested object is validated.
            return Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<ServiceProviderSystem>(this);
        }
        #region IModifiable Members
        public int ID
        {
            get
            {
                return this.SystemId;
            }
            set
            {
                this.SystemId = value;
            }
        }

        public string Type
        {
            get
            {
                return "Service Provider System";
            }
        }

        public string Description
        {
            get
            {
                return this.Name;
            }
            // Setting Description replaces Name, so it changes what the Name rule validates.
            set
            {
                this.Name = value;
            }
        }

        /// <summary>
        /// The copy carries only SystemId, Name and Company. Flags, dates, ProviderType and the
        /// notification settings stay at defaults, so the clone fails validation for lack of
        /// ProviderType.
        /// </summary>
        public IModifiable Clone()
        {
            return new ServiceProviderSystem()
            {
                SystemId = this.SystemId,
                Name = this.Name,
                Company = this.Company
            };
        }
        #endregion IModifiable Members
    }
    
    #endregion ServiceProviderSystem
}
