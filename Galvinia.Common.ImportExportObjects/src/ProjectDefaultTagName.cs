/*
 * Round-trips one project default tag name through XML. ReadXml reads the id/version header into
 * both the ID property and the base fields. It then reads ProjectID, the tag field id and the tag
 * format in exactly the order WriteXml writes them, since reading is positional.
 */
using System;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// A project's tag format for one default tag field, written as the id/version header followed
    /// by a "projectdefaulttagname" element.
    /// </summary>
    public class ProjectDefaultTagName : CtXmlBase
    {
        /// <summary>
        /// Starts at 1 for new objects. ReadXml replaces it with the version it reads, so WriteXml
        /// writes back the loaded version.
        /// </summary>
        private int m_nObjectVersion = 1;

        private const string mc_ProjectDefaultTagName = "projectdefaulttagname";

        public enum PropertyMembers
        {
            DefaultTagFieldID,
            DefaultTagFormat
        }

        public Guid ProjectDefaultTagNameID { get; set; }
        public int DefaultTagFieldID { get; set; }
        public string DefaultTagFormat { get; set; }
        public Guid ProjectID { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read, because Read moves past the start tag. An empty element yields
            // no data, so the properties keep their current values.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            // new Guid throws FormatException when the header id is not GUID text.
            ProjectDefaultTagNameID = new Guid(sId);
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_ProjectDefaultTagName);
            ProjectID = new Guid(reader.ReadElementString("ProjectID"));
            DefaultTagFieldID = reader.ReadPropertyMember(PropertyMembers.DefaultTagFieldID, DefaultTagFieldID);
            DefaultTagFormat = reader.ReadPropertyMember(PropertyMembers.DefaultTagFormat, DefaultTagFormat);
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(ProjectDefaultTagNameID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_ProjectDefaultTagName);
            writer.WriteElementString("ProjectID", ProjectID.ToString());
            writer.WritePropertyMember(PropertyMembers.DefaultTagFieldID, DefaultTagFieldID);
            writer.WritePropertyMember(PropertyMembers.DefaultTagFormat, DefaultTagFormat);
            writer.WriteEndElement();
        }
    }
}
