/*
 * Formats a report can be exported to: Excel or PDF.
 */
namespace Dorvafen.ScriptExchange.DataContracts
{
    public enum ReportExportType
    {
        Excel,
        PDF,
    }
}
