/*
 * Serializes one format argument of a design segment: a position and a text value tied to its
 * owning segment by DesignSegmentID. WriteXml writes the id and version first, then a
 * designsegmentformatargument element holding DesignSegmentID, FormatPosition and FormatArgument.
 * ReadXml reads the same items in the same order.
 */
using System;
using System.Globalization;
using System.Xml;

using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class DesignSegmentFormatArgument : CtXmlBase
    {
        public enum PropertyMembers
        {
            DesignSegmentFormatArgumentID,
            FormatPosition,
            FormatArgument,
            DesignSegment,

        };

        /// <summary>
        /// Version stamped on new objects and replaced by the version found when reading.
        /// </summary>
        private int m_nObjectVersion = 1;

        private const string mc_DesignSegmentFormatArgument = "designsegmentformatargument";

        /// <summary>
        /// Navigation to the owner; only DesignSegmentID is serialized, not this object.
        /// </summary>
        public DesignSegment DesignSegment { get; set; }

        public Guid DesignSegmentFormatArgumentID { get; set; }

        public Guid DesignSegmentID { get; set; }

        public int FormatPosition { get; set; }

        public string FormatArgument { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            bool bIsEmptyElement = reader.IsEmptyElement;

            reader.Read();

            // Uses the flag captured before Read, since after Read the reader is on the next node;
            // an empty element leaves all properties as they were.
            if (bIsEmptyElement == true)
                return;

            string sId = string.Empty;
            int nObjectVersion = 0;

            BaseXmlSerializable.ReadXml(reader, out sId, out nObjectVersion);

            m_nObjectVersion = nObjectVersion;
            DesignSegmentFormatArgumentID = new Guid(sId);

            SetBaseFields(sId, nObjectVersion);

            reader.ReadStartElement(mc_DesignSegmentFormatArgument);

            // Guid.Parse throws if the text is not a Guid; WriteXml produces the text with
            // Guid.ToString in its standard form.
            DesignSegmentID = Guid.Parse(reader.ReadElementString("DesignSegmentID"));
            FormatPosition = reader.ReadPropertyMember<int>(PropertyMembers.FormatPosition, FormatPosition);
            // The string value uses the non-generic ReadPropertyMember overload, paired with the
            // non-generic WritePropertyMember call in WriteXml.
            FormatArgument = reader.ReadPropertyMember(PropertyMembers.FormatArgument, FormatArgument);

            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(DesignSegmentFormatArgumentID, CultureInfo.InvariantCulture);           
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegmentFormatArgument);

            writer.WriteElementString("DesignSegmentID", DesignSegmentID.ToString());
            writer.WritePropertyMember<int>(PropertyMembers.FormatPosition, FormatPosition);
            writer.WritePropertyMember(PropertyMembers.FormatArgument, FormatArgument);

            writer.WriteEndElement();
        }
    }
}
