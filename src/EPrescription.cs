/*
 * Defines two wire contracts in the integration namespace. The first is a prescription with its
 * items, tags and an embedded operation result. The second is a third-party request naming a
 * programme and a batch size. Explicit Order values fix each element's position in the serialized
 * form, so changing one moves that element in every message. The prescription's numeric ids carry
 * no DataMember and never leave the process.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Dorvafen.ScriptExchange.DataContracts
{
#region EPrescription

    [DataContract(Namespace = "http://dorvafen.com.au/integration/v1", Name="ePrescription")]
    public sealed class EPrescription
    {
        private List<EPrescriptionItem> _items;
        private OperationResult _operationResult;

        /// <summary>
        /// Items and OperationResult start non-null, and a fresh OperationResult reports Success
        /// with no errors.
        /// </summary>
        public EPrescription()
        {
            this.Items = new List<EPrescriptionItem>();
            this.OperationResult = new OperationResult();
        }

        public EPrescription(string scid)
            : this()
        {
            this.SCID = scid;
        }
        public EPrescription(string scid, string guid)
            : this()
        {
            this.SCID = scid;
            // new Guid(string) throws on null or badly formatted text, so a bad guid argument
            // aborts construction.
            this.GUID = new Guid(guid);
        }
        public EPrescription(int prescriptionId, int statusId, string scid, string guid)
            : this()
        {
            this.PrescriptionId = prescriptionId;
            this.StatusId = statusId;
            this.SCID = scid;
            this.GUID = new Guid(guid);
        }

        [DataMember(IsRequired=true, Order=1)]
        public string SCID { get; set; }
        [DataMember(Order=2)]
        public Guid GUID { get; set; }
        [DataMember(Order = 3)]
        public DateTime CreatedDate { get; set; }
        [DataMember(Order = 4)]
        public string OriginalSCID { get; set; }
        [DataMember(Order = 5)]
        public string OriginalGUID { get; set; }
        [DataMember(Order = 6)]
        public bool NotificationConsentFlag { get; set; }
        [DataMember(Order = 7)]
        public string Status { get; set; }
        [DataMember(Order = 8, IsRequired=false)]
        public string PrescriberToNotify { get; set; }
        [DataMember(Order = 9)]
        public List<EPrescriptionItem> Items
        {
            // DataContractSerializer does not run constructors, so _items can be null after
            // reading a message that lacks the element. The getter creates a list on demand, so
            // callers always receive one, even after the setter is given null.
            get
            {
                if (_items == null)
                {
                    _items = new List<EPrescriptionItem>();
                }
                return _items;
            }
            set { _items = value; }
        }
        [DataMember(Order = 10, IsRequired = false)]
        public string SourceType { get; set; }
        [DataMember(Order = 11, IsRequired = false)]
        public string ConsolidatedSCIDs { get; set; }
        [DataMember(IsRequired = false, Order=12)]
        public string ViewConsent { get; set; }
        /// <summary>
        /// Unlike Items, Tags has no lazy guard and can be null.
        /// </summary>
        [DataMember(IsRequired = false, Order = 13)]
        public List<Tag> Tags{ get; set; }
        [DataMember(Order = 14)]
        public OperationResult OperationResult
        {
            get
            {
                if(_operationResult==null)
                {
                    _operationResult = new OperationResult();
                }
                return _operationResult; 
            }
            set { _operationResult = value; }
        }

        /// <summary>
        /// These four members have no DataMember, so they are dropped when the object is serialized
        /// and are zero or null after deserialization.
        /// </summary>
        public long PrescriptionId { get; set; }
        public int StatusId { get; set; }
        public int CreatedById { get; set; }
        public int? NotifyToId { get; set; }
    }

#endregion EPrescription
#region EPrescriptionThirdPartyRequest

    [DataContract(Namespace = "http://dorvafen.com.au/integration/v1", Name = "ePrescriptionThirdPartyRequest")]
    public sealed class EPrescriptionThirdPartyRequest
    {
        [DataMember(IsRequired = true, Order = 1)]
        public string Programme { get; set; }
        [DataMember(IsRequired = false, Order = 2)]
        public int BatchSize { get; set; }

        public EPrescriptionThirdPartyRequest()
        {
            BatchSize = 0;
            Programme = null;
        }
        public EPrescriptionThirdPartyRequest(string programme, int batchSize)
        {
            BatchSize = batchSize;
            Programme = programme;
        }

        /// <summary>
        /// BatchSize keeps the int default of 0, as it does with the parameterless constructor.
        /// </summary>
        public EPrescriptionThirdPartyRequest(string programme)
        {
            Programme = programme;
        }
    }

#endregion EPrescriptionThirdPartyRequest
}
