/*
 * Describes one report parameter by name, display label and value type, with an optional untyped
 * value. The three-argument constructor leaves Value null.
 */
using System;

namespace Dorvafen.ScriptExchange.DataContracts
{
    public class ReportParameterInformation
    {
        public ReportParameterInformation(String name, String displayName, ReportParameterType type)
        {
            Name = name;
            DisplayName = displayName;
            Type = type;
        }

        /// <summary>
        /// Same as the three-argument constructor, but also sets Value.
        /// </summary>
        public ReportParameterInformation(String name, String displayName, ReportParameterType type, Object value)
        {
            Name = name;
            DisplayName = displayName;
            Type = type;
            Value = value;
        }

        public String Name { get; set; }

        public String DisplayName { get; set; }

        public Object Value { get; set; }

        public ReportParameterType Type { get; set; }
    }
}
