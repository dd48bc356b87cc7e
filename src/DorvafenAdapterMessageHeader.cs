using System;
using System.Runtime.Serialization;
using System.Security;

namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Represents a header of a message to/from DorvaFen legacy service providers.
   /// </summary>
   [DataContract(Namespace = "http://prescriptionhub.example/integration/v1")]
   public sealed class DorvafenAdapterMessageHeader
   {
      /// <summary>
      /// Default constructor.
      /// Ensures UUID, Sender, Receiver, and Status are not null.
      /// </summary>
      public DorvafenAdapterMessageHeader()
      {
         this.UUID = Guid.NewGuid().ToString();
         this.Sender = new DorvafenAdapterServiceProvider();
         this.Receiver = new DorvafenAdapterServiceProvider();
         this.Status = new DorvafenAdapterMesssageStatus();
      }


      public DorvafenAdapterMessageHeader(string senderid, string receiverid) : this()
      {
         this.Sender.OrganisationID = senderid;
         this.Receiver.OrganisationID = receiverid;
      }

      /// <summary>
      /// Initialises the message header, as well as the sender and receiver.
      /// </summary>
      /// <param name="messagetype">The message string type.</param>
      /// <param name="senderid">The message senders organisation id.</param>
      /// <param name="receiverid">The message receivers organisation id.</param>
      /// <param name="uuid">Unique id of this message.</param>
      /// <param name="conversationid">Unique id of the coversation of which this is a part. If null, this is an orphan.</param>
      public DorvafenAdapterMessageHeader(string messagetype, string senderid, string receiverid, string uuid, string conversationid) : this()
      {
         // The uuid argument replaces the generated UUID, so passing null leaves the required UUID
         // empty.
         this.MessageType = messagetype;
         this.Sender.OrganisationID = senderid;
         this.Receiver.OrganisationID = receiverid;
         this.UUID = uuid;
         this.ConversationID = conversationid;
      }

      /// <summary>
      /// Unique message identifier.
      /// </summary>
      [DataMember(IsRequired = true)]
      public string UUID { get; set; }

      /// <summary>
      /// The string type of the message.
      /// </summary>
      [DataMember(IsRequired = true)]
      public string MessageType { get; set; }

      /// <summary>
      /// The time that this message was created.
      /// </summary>
      [DataMember(IsRequired = true)]
      public DateTime CreationTime { get; set; }

      /// <summary>
      /// A unique identifier for a sender to reuse for linking communications.  optional.
      /// </summary>
      [DataMember]
      public string ConversationID { get; set; }

      /// <summary>
      /// The senders information.
      /// </summary>
      [DataMember]
      public DorvafenAdapterServiceProvider Sender { get; set; }

      /// <summary>
      /// The receivers information.
      /// </summary>
      [DataMember]
      public DorvafenAdapterServiceProvider Receiver { get; set; }

      /// <summary>
      /// The messages status.
      /// </summary>
      [DataMember]
      public DorvafenAdapterMesssageStatus Status { get; set; }
   }
}
