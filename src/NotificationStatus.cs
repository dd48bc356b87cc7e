/*
 * Delivery state of a notification: delivered, pending or not started.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum NotificationStatus
    {
        Delivered,
        Pending,
        NotStarted,
    }
}
