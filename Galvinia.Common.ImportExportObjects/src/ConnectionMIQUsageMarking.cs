/*
 * Maps one usage marking link, between a connection and an MIQ usage marking ID, to and from XML.
 * On import it accepts two header forms: a GUID record ID or an integer marking ID.
 */
using System;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class ConnectionMIQUsageMarking : CtXmlBase
    {
        private int m_nObjectVersion = 2;
        private const string mc_connectionmiqusagemarking = "connectionmiqusagemarking";

        public Guid ConnectionMIQUsageMarkingID { get; set; }
        public Guid ConnectionID { get; set; }
        public int MIQUsageMarkingID { get; set; }

        public enum PropertyMembers
        {
            ConnectionMIQUsageMarkingID,
            ConnectionMIQSpecification,
            MIQUsageMarking,
        }

        public override void ReadXml(XmlReader reader)
        {
            var isEmpty = reader.IsEmptyElement;

            reader.Read();
            if (isEmpty) return;

            var inputId = string.Empty;
            var inputVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out inputId, out inputVersion);
            m_nObjectVersion = inputVersion;

            // A GUID header ID becomes the record's own ID, and the marking ID follows as an
            // element. Any other header ID is parsed as the marking ID itself, a new random record
            // ID is made, and no MIQUsageMarkingID element is read. For example, a header ID of 17
            // gives MIQUsageMarkingID 17 and a fresh Guid. A non-numeric, non-GUID ID makes
            // int.Parse throw FormatException.
            Guid newGuid;
            var guidIsParsed = Guid.TryParse(inputId, out newGuid);
            if(guidIsParsed)
            {
                ConnectionMIQUsageMarkingID = newGuid;
            }
            else
            {
                ConnectionMIQUsageMarkingID = Guid.NewGuid();
                MIQUsageMarkingID = int.Parse(inputId, CultureInfo.InvariantCulture);
            }

            reader.ReadStartElement(mc_connectionmiqusagemarking);

            if (guidIsParsed)
            {
                MIQUsageMarkingID = int.Parse(reader.ReadElementString("MIQUsageMarkingID"), CultureInfo.InvariantCulture);
            }
            // ConnectionID is required in both forms and comes after the marking element when that
            // element is present.
            ConnectionID = new Guid(reader.ReadElementString("ConnectionID"));

            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Export always uses the GUID form and writes the marking ID as an element. A record
            // imported from the integer form is therefore read through the GUID branch next time.
            var inputId = Convert.ToString(ConnectionMIQUsageMarkingID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, inputId, m_nObjectVersion);

            writer.WriteStartElement(mc_connectionmiqusagemarking);
            writer.WriteElementString("MIQUsageMarkingID", MIQUsageMarkingID.ToString());
            writer.WriteElementString("ConnectionID", ConnectionID.ToString());
            writer.WriteEndElement();
        }
    }
}
