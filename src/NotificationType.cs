/*
 * Kind of notification, one of Dispense, Owing or Planned.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum NotificationType
    {
        Dispense,
        Owing,
        Planned,
    }
}
