// Stand-in for Enterprise Library Validation, which no registry here serves: only the members
// that Dorvafen.ScriptExchange.DataContracts calls.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
   /// <summary>
   /// The failures of one validation; valid when there are none.
   /// </summary>
   public class ValidationResults : IEnumerable<ValidationResult>
   {
      private readonly List<ValidationResult> _results = new List<ValidationResult>();

      public bool IsValid
      {
         get { return _results.Count == 0; }
      }

      public int Count
      {
         get { return _results.Count; }
      }

      internal void Add(ValidationResult result)
      {
         _results.Add(result);
      }

      public IEnumerator<ValidationResult> GetEnumerator()
      {
         return _results.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
         return GetEnumerator();
      }
   }

   /// <summary>
   /// One failure: the validator's message and the name of the property it checked.
   /// </summary>
   public class ValidationResult
   {
      public ValidationResult(string message, string key)
      {
         Message = message;
         Key = key;
      }

      public string Message { get; private set; }

      public string Key { get; private set; }
   }
}
