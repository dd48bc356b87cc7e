/*
 * Kind of certificate store: a Windows store or a PKI store.
 */
namespace Dorvafen.ScriptExchange.DataContracts.ServiceProviderInformation
{
    public enum StoreType
    {
        WindowsStore,
        PKIStore
    }
}
