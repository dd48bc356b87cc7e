/*
 * Seven deployment environment names, Development through Test, as a plain enum.
 */
namespace Dorvafen.ScriptExchange.DataContracts.Tracking
{
    public enum DorvafenEnvironments
    {
        Development,
        Integration,
        UAT,
        Performance,
        Sandpit,
        Production,
        Test

    }
}
