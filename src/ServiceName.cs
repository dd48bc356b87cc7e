/*
 * Names of the system's services, plus a distribution helper, as plain enum values.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum ServiceName
    {
        AdapterService,
        AdministrationService,
        BusinessService,
        InterfaceService,
        TrackingService,
        DistributionHelper,
    }
}
