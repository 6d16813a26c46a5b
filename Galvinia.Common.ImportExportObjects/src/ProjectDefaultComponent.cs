/*
 * Round-trips a project's default-component link through XML. WriteXml writes an id/version header
 * carrying ProjectID, then a projectdefaultcomponent element holding DefaultComponentID. ReadXml
 * reads them back in that order and keeps the header version for the next write.
 */
using System;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Link from a project to its default component, keyed by the project.
    /// </summary>
    public class ProjectDefaultComponent : CtXmlBase
    {
        private int m_nObjectVersion = 1;

        private const string mc_ProjectDefaultComponent = "projectdefaultcomponent";

        public Guid ProjectID { get; set; }
        public Guid DefaultComponentID { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            // An empty element returns before the header is read, leaving both ids as they were.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            // Unlike ProjectConfiguration, the project id comes only from the header. A missing or
            // malformed id makes the Guid constructor throw.
            ProjectID = new Guid(sId);
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_ProjectDefaultComponent);
            DefaultComponentID = new Guid(reader.ReadElementString("DefaultComponentID"));
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(ProjectID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_ProjectDefaultComponent);
            writer.WriteElementString("DefaultComponentID", DefaultComponentID.ToString());
            writer.WriteEndElement();
        }
    }
}
