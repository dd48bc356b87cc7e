// Stand-in for Enterprise Library Validation, which no registry here serves: only the members
// that Dorvafen.ScriptExchange.DataContracts calls.
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
   /// <summary>
   /// Runs the validator attributes on the public properties of T.
   /// </summary>
   public static class Validation
   {
      /// <summary>
      /// One result per failing attribute, keyed by the property name; a null target is valid, and
      /// so is a null property marked IgnoreNulls.
      /// </summary>
      public static ValidationResults Validate<T>(T target)
      {
         ValidationResults results = new ValidationResults();
         if (target == null)
            return results;
         foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
         {
            object value = property.GetValue(target);
            if (value == null && property.IsDefined(typeof(IgnoreNullsAttribute), true))
               continue;
            foreach (ValidatorAttribute validator in property.GetCustomAttributes<ValidatorAttribute>(true))
            {
               if (!validator.IsValid(value))
                  results.Add(new ValidationResult(validator.MessageTemplate, property.Name));
            }
         }
         return results;
      }
   }
}
