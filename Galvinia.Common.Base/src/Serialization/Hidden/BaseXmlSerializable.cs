using System.Globalization;
using System.Xml;

namespace Galvinia.Common.Base.Serialization.Hidden
{
   /// <summary>
   /// Persists a BaseSerializable type in the context of the containing object.
   /// Note that the API allows the containing object to form its element names,
   /// object name and version, in order for overall schema validaty to be maintained
   /// in the context of the containing object.
   /// </summary>
   /// <remarks>
   /// Since BaseSerializables are not stored as their own file XML document (since they
   /// are typically integral parts of whole), this class provides an enforced consistency
   /// across all BaseSerializables with respect to definition of the id and version elements.
   /// </remarks>
   public static class BaseXmlSerializable
   {
      private const string mc_Class = "base";
      private const string mc_Id = "id";
      private const string mc_ObjectVersion = "ver";

      /// <summary>
      /// Writes BaseSerializable data to an Xml supplied object.
      /// 
      /// Note: The writer should already be at a position to write the start of this object and
      /// end of this object.
      /// </summary>
      /// <param name="writer"></param>
      public static void WriteXml( this XmlWriter writer, string sInvariantObjectId, int nObjectVersion )
      {
         // Writes a base element containing id and ver children in that order; ReadXml expects
         // exactly this order.
         writer.WriteStartElement( mc_Class );
         writer.WriteElementString( mc_Id, sInvariantObjectId );
         writer.WriteElementString( mc_ObjectVersion, nObjectVersion.ToString( CultureInfo.InvariantCulture ) );
         writer.WriteEndElement();
      } // end public static void WriteXml()

      /// <summary>
      /// Reads BaseSerializable data from an Xml supplied object.
      /// 
      /// Note: The reader should already be at a position to read the start of this object and
      /// end of this object.
      /// </summary>
      /// <param name="reader"></param>
      public static void ReadXml( this XmlReader reader, out string sInvariantObjectId, out int nObjectVersion )
      {
         reader.MoveToContent();
         reader.ReadStartElement( mc_Class );

         sInvariantObjectId = reader.ReadElementString( mc_Id );
         // Version text is parsed with the invariant culture; text that is not an integer throws
         // FormatException.
         nObjectVersion = int.Parse( reader.ReadElementString( mc_ObjectVersion ), CultureInfo.InvariantCulture );

         // Consumes the closing base element, leaving the reader on the containing object's next
         // node.
         reader.ReadEndElement();
      } // end public static void ReadXml()

   } // end public static class BaseXmlSerializable

} // end namespace Galvinia.Common.Base.Serialization.Hidden
