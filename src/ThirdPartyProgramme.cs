/*
 * Holds a programme record owned by a provider and validates it. Validate runs the attribute rules
 * on this type, which require a Name, a Code and a non-null Provider. The IModifiable members
 * expose ProgrammeId as ID and Name as Description. Clone copies the id, code, name and provider,
 * leaving the flags and dates at their defaults.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Dorvafen.ScriptExchange.DataContracts
{
    #region ThirdPartyProgramme

    /// <summary>
    /// Programme record. Name and Code use anchored patterns, so both must be non-empty and within
    /// their stated lengths.
    /// </summary>
    [DataContract]
    public class ThirdPartyProgramme : IModifiable, IValidateable
    {
        public ThirdPartyProgramme()
        { }

        [DataMember]
        public int ProgrammeId { get; set; }
        [DataMember, RegexValidator(@"^.{1,100}$", MessageTemplate = "Programme Name is required and must be no longer than 100 characaters.")]
        public string Name { get; set; }
        [DataMember, RegexValidator(@"^.{1,50}$", MessageTemplate = "Programme Code is required and must be no longer than 50 characaters.")]
        public string Code { get; set; }
        /// <summary>
        /// Validation checks only that a provider is present; Validate does not run the provider's
        /// own rules.
        /// </summary>
        [DataMember, NotNullValidator(MessageTemplate = "Third Party is required.")]
        public ServiceProvider Provider { get; set; }
        [DataMember]
        public bool IsDisabled { get; set; }
        [DataMember]
        public DateTime? DisabledDate { get; set; }
        [DataMember]
        public DateTime ModifiedDate { get; set; }
        [DataMember]
        public string ModifiedByUser { get; set; }

        #region Validate

        public ValidationResults Validate()
        {
            return Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<ThirdPartyProgramme>(this);
        }

        #endregion // Validate
        #region IModifiable Members
        public int ID
        {
            get
            {
                return this.ProgrammeId;
            }
            set
            {
                this.ProgrammeId = value;
            }
        }

        public string Type
        {
            get
            {
                return "Third Party Programme";
            }
        }

        public string Description
        {
            get
            {
                return this.Name;
            }
            // Description is an alias, so writing it replaces Name and changes what the Name rule
            // checks.
            set
            {
                this.Name = value;
            }
        }

        public IModifiable Clone()
        {
            // Description is assigned through its setter, which writes Name. Provider is the same
            // instance rather than a copy, so a change made to it through the clone also shows
            // through the original.
            return new ThirdPartyProgramme()
            {
                ProgrammeId = this.ProgrammeId,
                Code = this.Code,
                Description = this.Description,
                Provider = this.Provider
            };
        }
        #endregion IModifiable Members

    }

    #endregion
}
