/*
 * Maps one named service entry in configuration. ServiceName is its required key, and Instances
 * holds its locations as the element's default collection, so location entries sit directly inside
 * the service element. Both properties go through the base ConfigurationElement indexer.
 */
using System.Configuration;

namespace Dorvafen.ScriptExchange.DataContracts.ServiceInformation
{
    public class ServiceInformationConfigurationElement : ConfigurationElement
    {
        [ConfigurationProperty("serviceName", IsRequired = true)]
        public string ServiceName
        {
            get
            {
                return (string)base["serviceName"];
            }
            set
            {
                base["serviceName"] = value;
            }
        }

        
        [ConfigurationProperty("instances", IsDefaultCollection = true, IsRequired = true)]
        public ServiceLocationConfigurationElementCollection Instances
        {
            get
            {
                return (ServiceLocationConfigurationElementCollection)base["instances"];
            }
            set
            {
                base["instances"] = value;
            }
        }
    }
}
