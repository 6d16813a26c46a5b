/*
 * Writes and reads a shared XML block that holds an object's invariant ID and version, in the form
 * <base><id>…</id><ver>…</ver></base>. The version is formatted and parsed with the invariant
 * culture, so it round-trips across locales.
 */
using System.Xml;

namespace Galvinia.Common.DataAccess.Serialization
{
    public static class BaseXmlSerializable
    {
        #region Constants

        private const string mc_Class = "base";
        private const string mc_Id = "id";
        private const string mc_ObjectVersion = "ver";

        #endregion // Constants

        #region Write

        public static void WriteXml( XmlWriter writer, string sInvariantObjectId, int nObjectVersion )
        {
            // Start <base>
            writer.WriteStartElement(mc_Class);

            // Id
            writer.WriteElementString(mc_Id, sInvariantObjectId);

            // Version
            writer.WriteElementString(mc_ObjectVersion, nObjectVersion.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // End </base>
            writer.WriteEndElement();
        }

        #endregion // Write

        #region Read

        public static void ReadXml( XmlReader reader, out string sInvariantObjectId, out int nObjectVersion )
        {
            // Skips leading whitespace and declarations. The reader must then be on <base>, with
            // id before ver, or ReadStartElement or ReadElementString throws XmlException. A ver
            // value that is not an integer makes int.Parse throw FormatException.
            reader.MoveToContent();

            // Start <base>
            reader.ReadStartElement(mc_Class);

            // ID
            sInvariantObjectId = reader.ReadElementString(mc_Id);

            // Version
            nObjectVersion = int.Parse(reader.ReadElementString(mc_ObjectVersion), System.Globalization.CultureInfo.InvariantCulture);

            // End </base>
            reader.ReadEndElement();
        }
        #endregion // Read
    }
}
