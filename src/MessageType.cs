/*
 * Describes a message type and decides its route. The full constructors parse the priority code
 * into MessagePriority, then call SetRoute. SetRoute picks FastTrack when the priority's name
 * appears in the Routing.FastTrackPriorities app setting, and Normal otherwise. SetRoute must run
 * after Priority is set, and both constructors keep that order. The parameterless constructor only
 * creates the two empty lists and leaves Route at its enum default.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace Dorvafen.ScriptExchange.DataContracts
{
    #region MessageType

    [DataContract(Namespace = "http://dorvafen.com.au/integration/v1")]
    public class MessageType
    {
        public MessageType()
        {
            this.ServiceProviderTypes = new List<ServiceProviderType>();
            this.ServiceWindows = new List<MessageTypeServiceWindow>();
        }

        /// <summary>
        /// All args constructor, route will be a calculated field
        /// </summary>
        public MessageType(int messageTypeId, string typeCode, string priorityCode, string schemaUri)
            : this()
        {
            this.MessageTypeId = messageTypeId;
            // Enum.Parse is case-sensitive here and throws ArgumentException when the code matches
            // no MessagePriority name. A numeric string is accepted as a value.
            this.Priority = (MessagePriority)Enum.Parse(typeof(MessagePriority), priorityCode);
            this.TypeCode = typeCode;
            this.SchemaUri = schemaUri;
            SetRoute();
        }
        public MessageType(int messageTypeId, string typeCode, string priorityCode, string schemaUri, bool enabled)
            : this()
        {
            this.MessageTypeId = messageTypeId;
            this.Priority = (MessagePriority)Enum.Parse(typeof(MessagePriority), priorityCode);
            this.TypeCode = typeCode;
            this.SchemaUri = schemaUri;
            this.Enabled = enabled;
            SetRoute();
        }

        private void SetRoute()
        {
            // This is a substring test on the whole setting. With "High,Urgent", priority High
            // matches, and so does any name contained inside a listed one. If the setting is
            // absent, the indexer returns null and Contains throws NullReferenceException.
            if (ConfigurationManager.AppSettings["Routing.FastTrackPriorities"].Contains(this.Priority.ToString()))
            {
                this.Route = MessageRoute.FastTrack;
            }
            else
            {
                this.Route = MessageRoute.Normal;
            }
        }

        /// <summary>
        /// Appends without checking the window's start against its end or against existing windows.
        /// </summary>
        public void AddServiceWindow(DateTime startTime, DateTime endTime)
        {
            this.ServiceWindows.Add(new MessageTypeServiceWindow(startTime, endTime));
        }

        [DataMember]
        public int MessageTypeId { get; set; }
        [DataMember]
        public MessagePriority Priority { get; set; }
        [DataMember]
        public string TypeCode { get; set; }
        [DataMember]
        public string SchemaUri { get; set; }
        [DataMember]
        public MessageRoute Route { get; set; }
        [DataMember]
        public bool Enabled { get; set; }
        [DataMember]
        public List<ServiceProviderType> ServiceProviderTypes { get; set; }
        [DataMember]
        public List<MessageTypeServiceWindow> ServiceWindows { get; set; }
    }

    #endregion
}
