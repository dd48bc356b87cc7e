/*
 * Turns contract objects into XML text with DataContractSerializer and back, so tests can check
 * round trips and root element names. Each call builds a new serializer for the object's runtime
 * type.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Dorvafen.ScriptExchange.DataContracts.Tests
{
   /// <summary>
   /// Writes and reads contracts with DataContractSerializer, as the services do.
   /// </summary>
   internal static class Wire
   {
      public static string Write(object value)
      {
         using (MemoryStream stream = new MemoryStream())
         {
            // Using the runtime type rather than a declared base type lets derived contracts
            // serialize without known-type lists.
            new DataContractSerializer(value.GetType()).WriteObject(stream, value);
            return Encoding.UTF8.GetString(stream.ToArray());
         }
      }

      public static T Read<T>(string xml)
      {
         return (T)Read(typeof(T), xml);
      }

      public static T RoundTrip<T>(T value)
      {
         // Both directions use the same runtime type, so a null value throws before any XML is
         // written.
         return (T)Read(value.GetType(), Write(value));
      }

      public static XName RootName(object value)
      {
         // The returned name carries the contract's XML namespace as well as its local name.
         return XDocument.Parse(Write(value)).Root.Name;
      }

      private static object Read(Type type, string xml)
      {
         using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
            return new DataContractSerializer(type).ReadObject(reader);
      }
   }
}
