/*
 * Contract for objects that validate themselves and return Enterprise Library ValidationResults.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Dorvafen.ScriptExchange.DataContracts
{
    public interface IValidateable
    {        
        ValidationResults Validate();
    }
}
