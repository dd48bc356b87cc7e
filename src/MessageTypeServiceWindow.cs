/*
 * Holds one start/end time pair for a message type. The parameterless constructor leaves both at
 * DateTime.MinValue, and the two-argument one stores the times without checking that start
 * precedes end.
 */
using System;
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    [DataContract(Namespace = "http://dorvafen.com.au/integration/v1")]
    public class MessageTypeServiceWindow
    {
        public MessageTypeServiceWindow() : base() { }
        public MessageTypeServiceWindow(DateTime startTime, DateTime endTime) : this()
        {
            this.StartTime = startTime;
            this.EndTime = endTime;
        }

        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
    }
}
