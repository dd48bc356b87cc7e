/*
 * Plain two-value ping outcome, Success or Failure, not a data contract.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum PingResultType
    {
        Success,
        Failure
    }
}
