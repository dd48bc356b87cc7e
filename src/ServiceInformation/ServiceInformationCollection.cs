/*
 * Configuration collection of service entries. The configuration system calls CreateNewElement for
 * each child element read, and GetElementKey identifies every entry by its ServiceName.
 */
using System.Configuration;

namespace Dorvafen.ScriptExchange.DataContracts.ServiceInformation
{
    public class ServiceInformationCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ServiceInformationConfigurationElement();
        }
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ServiceInformationConfigurationElement)element).ServiceName;
        }
    }
}
