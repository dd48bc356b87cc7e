// Stand-in for Enterprise Library Validation, which no registry here serves: only the members
// that Dorvafen.ScriptExchange.DataContracts calls.
using System;
using System.Text.RegularExpressions;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
   /// <summary>
   /// A rule on one property's value; MessageTemplate is the failure message.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
   public abstract class ValidatorAttribute : Attribute
   {
      public string MessageTemplate { get; set; }

      public abstract bool IsValid(object value);
   }

   /// <summary>
   /// Null fails; otherwise the pattern must match somewhere in the value (it is not anchored).
   /// </summary>
   public sealed class RegexValidatorAttribute : ValidatorAttribute
   {
      private readonly string _pattern;

      public RegexValidatorAttribute(string pattern)
      {
         _pattern = pattern;
      }

      public override bool IsValid(object value)
      {
         return value != null && Regex.IsMatch(value.ToString(), _pattern);
      }
   }

   /// <summary>
   /// Null fails.
   /// </summary>
   public sealed class NotNullValidatorAttribute : ValidatorAttribute
   {
      public override bool IsValid(object value)
      {
         return value != null;
      }
   }

   /// <summary>
   /// Null fails, as does a string longer than the upper bound.
   /// </summary>
   public sealed class StringLengthValidatorAttribute : ValidatorAttribute
   {
      private readonly int _upperBound;

      public StringLengthValidatorAttribute(int upperBound)
      {
         _upperBound = upperBound;
      }

      public override bool IsValid(object value)
      {
         return value != null && value.ToString().Length <= _upperBound;
      }
   }

   /// <summary>
   /// A null value of the property skips its validators.
   /// </summary>
   [AttributeUsage(AttributeTargets.Property)]
   public sealed class IgnoreNullsAttribute : Attribute
   {
   }
}
