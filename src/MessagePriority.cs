/*
 * Four priority levels, Priority1 to Priority4, with underlying values 0 to 3.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum MessagePriority
    {
        Priority1,
        Priority2,
        Priority3,
        Priority4,
    }
}
