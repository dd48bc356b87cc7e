/*
 * Plain holder for a report's name, path, description and parameter list.
 */
using System.Collections.Generic;

namespace Dorvafen.ScriptExchange.DataContracts
{
   public class ReportInformation
   {
      public ReportInformation(string name, string path, string description)
      {
         this.Name = name;
         this.Path = path;
         this.Description = description;
         // Parameters starts empty so callers can add entries right after construction.
         this.Parameters = new List<ReportParameterInformation>();
      }

      public string Name { get; set; }

      public string Path { get; set; }

      public string Description { get; set; }

      public List<ReportParameterInformation> Parameters { get; set; }
   }
}
