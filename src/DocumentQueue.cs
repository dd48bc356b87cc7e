/*
 * Holds one queued document row: its identity, type and binary content, plus processing
 * bookkeeping such as the attempt count, status code, process date and distribution send result.
 */
using System;

namespace Dorvafen.ScriptExchange.DataContracts
{
    public class DocumentQueue
    {
        public int DocumentQueueID { get; set; }        
        public string DocumentID { get; set; }
        public string DocumentType { get; set; }
        public byte[] DocumentBinary {get;set;}
        public DateTime CreatedDate { get; set; }
        public int ProcessAttempts { get; set; }
        public int ProcessStatus { get; set; }
        public DateTime ProcessDate { get; set; }
        public bool SendDistributionMessageResult { get; set; }                
    }
}
