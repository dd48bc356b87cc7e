/*
 * Exception policy names for the adapter, administration, business, interface, tracking and
 * distribution services and the administration website.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum ExceptionPolicyName
    {
        AdapterServiceExceptionPolicy,
        AdministrationServiceExceptionPolicy,
        AdministrationWebsiteExceptionPolicy,
        BusinessServiceExceptionPolicy,
        InterfaceServiceExceptionPolicy,
        TrackingServiceExceptionPolicy,
        DistributionServiceExceptionPolicy,

    }
}
