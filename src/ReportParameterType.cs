/*
 * Value types a report parameter can take, Boolean through String.
 */
using System;

namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum ReportParameterType
    {
        Boolean,
        DateTime,
        Integer,
        Float,
        String,
    }
}
