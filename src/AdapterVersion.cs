/*
 * Serializable record of one adapter assembly version with its base version, inheritance flag and
 * start and optional end dates. IsActive is computed from EndedDate rather than stored, and
 * AdapterVersionId has no DataMember attribute, so it is kept in memory only.
 */
using System;
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract(Namespace = "http://contracts.example/integration/v1")]
    public class AdapterVersion
    {
        public AdapterVersion()
        {
            AdapterVersionId = null;
        }

        [DataMember]
        public String AssemblyName { get; set; }
        [DataMember]
        public String VersionNo { get; set; }
        [DataMember]
        public String BaseVersionNo { get; set; }
        [DataMember]
        public Boolean IsInherited { get; set; }
        [DataMember]
        public DateTime StartedDate { get; set; }
        [DataMember]
        public DateTime? EndedDate { get; set; }
        [DataMember]
        public Boolean IsActive
        {
            get
            {
                // True while no end date is set: EndedDate null gives true, and any date gives
                // false.
                return !EndedDate.HasValue;
            }
            set
            {}
        }
        
         public int? AdapterVersionId { get; set; }
    }
}
