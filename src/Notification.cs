namespace Dorvafen.ScriptExchange.DataContracts
{
   /// <summary>
   /// Represent an dorvaFen prescription notification.
   /// A prescription can create one or more notifications.
   /// </summary>
   public class Notification
   {
      public Notification(){}
      /// <summary>
      /// Status is not set here and keeps its default enum value until assigned.
      /// </summary>
      public Notification(long notificationId, ServiceProvider provider, EPrescription prescription)
      {
         this.NotificationId = notificationId;
         this.ServiceProvider =  provider;
         this.Prescription = prescription;
      }

      /// <summary>
      /// The notification id.
      /// </summary>
      public long NotificationId { get; set; }

      /// <summary>
      /// The status of the notification
      /// </summary>
      public NotificationStatus Status { get; set; }

      /// <summary>
      /// The service provider the notification is for.
      /// </summary>
      public ServiceProvider ServiceProvider { get; set; }

      /// <summary>
      /// The prescription the notification is for.
      /// </summary>
      public EPrescription Prescription { get; set; }

   }
}
