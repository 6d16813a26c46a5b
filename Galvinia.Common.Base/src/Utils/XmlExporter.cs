using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Galvinia.Common.Base.Utils
{
   public static class XmlExporter
   {
      /// <summary>
      /// Writes to a temporary file first, so the destination is replaced only after a complete
      /// write.
      /// </summary>
      public static bool ExportObjectToXmlFile( IXmlSerializable projectContainer, string destinationFileName )
      {
         bool fileCopyMade = false;

         // get a temporary file
         string tempFileName = Path.GetTempFileName();

         using ( XmlTextWriter writer = new XmlTextWriter( tempFileName, null ) )
         {
            // write XML to temporary file
            try
            {
               projectContainer.WriteXml( writer );
               writer.Flush();
            }
            catch
            {
               writer.Close();
               File.Delete( tempFileName );
            }
         } // end using()

         // copy output to destinationFileName
         if ( File.Exists( tempFileName ) )
         {
            try
            {
               // Overwrites any existing destination. If the copy throws, the exception propagates
               // after the temporary file is deleted.
               File.Copy( tempFileName, destinationFileName, true );
               fileCopyMade = true;
            }
            finally
            {
               File.Delete( tempFileName );
            }
         }
         return fileCopyMade;
      } // end public static bool ExportObjectToXmlFile()

   } // end public static class XmlExporter

} // end namespace Galvinia.Common.Base.Utils
