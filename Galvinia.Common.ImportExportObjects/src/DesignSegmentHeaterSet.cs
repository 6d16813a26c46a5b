/*
 * Serializes one link between a design segment and a design heater set, identified by its own
 * DesignSegmentHeaterSetID and holding the two linked Guids. WriteXml writes the id and version,
 * then DesignHeaterSetID and DesignSegmentID inside designsegmentheaterset, and ReadXml reads them
 * back in that order. The DesignHeaterSet and DesignSegment navigation properties are not
 * serialized; only the Guids are.
 */
using System;
using System.Data.Linq;
using System.Globalization;
using System.Xml;

using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;


namespace Galvinia.Common.ImportExportObjects.Models
{
    public class DesignSegmentHeaterSet : CtXmlBase
    {
        public enum PropertyMembers
        {
            DesignSegmentHeaterSetID,
            DesignHeaterSet,
            DesignSegment,

        };

        private int m_nObjectVersion = 1;

        private const string mc_DesignSegmentHeaterSet = "designsegmentheaterset";

        public DesignHeaterSet DesignHeaterSet { get; set; }
        public DesignSegment DesignSegment { get; set; }

        public Guid DesignSegmentHeaterSetID { get; set; }
        public Guid DesignSegmentID { get; set; }
        public Guid DesignHeaterSetID { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            bool bIsEmptyElement = reader.IsEmptyElement;

            reader.Read();

            if (bIsEmptyElement == true)
                return;

            string sId = string.Empty;
            int nObjectVersion = 0;

            BaseXmlSerializable.ReadXml(reader, out sId, out nObjectVersion);

            m_nObjectVersion = nObjectVersion;
            DesignSegmentHeaterSetID = new Guid(sId);

            SetBaseFields(sId, nObjectVersion);

            reader.ReadStartElement(mc_DesignSegmentHeaterSet);

            // The read order must match WriteXml: heater set ID first, then segment ID. Each is
            // parsed with new Guid, which throws on text that is not a Guid.
            DesignHeaterSetID = new Guid(reader.ReadElementString("DesignHeaterSetID"));
            DesignSegmentID = new Guid(reader.ReadElementString("DesignSegmentID"));

            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(DesignSegmentHeaterSetID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegmentHeaterSet);

            // Guid.ToString gives the standard hyphenated form that new Guid in ReadXml accepts.
            writer.WriteElementString("DesignHeaterSetID", DesignHeaterSetID.ToString());
            writer.WriteElementString("DesignSegmentID", DesignSegmentID.ToString());

            writer.WriteEndElement();
        }
    }
}
