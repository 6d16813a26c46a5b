/*
 * Serializes the design values for one segment heat sink: a nullable heat loss per heat sink and a
 * non-nullable allocation per heat sink. The id read through BaseXmlSerializable becomes
 * SegmentHeatSinkID, and WriteXml writes SegmentHeatSinkID back out as that id. Both methods
 * handle the designsegmentheatsink element with the two values in the same order.
 */
using System;
using System.Globalization;
using System.Xml;

using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class DesignSegmentHeatSink : CtXmlBase
    {
        public enum PropertyMembers
        {
            HeatLossPerHeatSink,
            AllocationPerHeatSink,
            SegmentHeatSink,

        };

        private int m_nObjectVersion = 1;

        private const string mc_DesignSegmentHeatSink = "designsegmentheatsink";

        public SegmentHeatSink SegmentHeatSink { get; set; }

        public Guid SegmentHeatSinkID { get; set; }

        public double? HeatLossPerHeatSink { get; set; }

        public double AllocationPerHeatSink { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            bool bIsEmptyElement = reader.IsEmptyElement;

            reader.Read();

            // The empty flag was taken before Read moved the reader on; an empty element leaves
            // both values unchanged.
            if (bIsEmptyElement == true)
                return;

            string sId = string.Empty;
            int nObjectVersion = 0;

            BaseXmlSerializable.ReadXml(reader, out sId, out nObjectVersion);

            m_nObjectVersion = nObjectVersion;
            // The Guid constructor throws FormatException when the id text is not a Guid.
            SegmentHeatSinkID = new Guid(sId);

            SetBaseFields(sId, nObjectVersion);

            reader.ReadStartElement(mc_DesignSegmentHeatSink);

            // The nullable heat loss is read with TryReadPropertyMember, and its element comes
            // before AllocationPerHeatSink, as in WriteXml.
            HeatLossPerHeatSink = reader.TryReadPropertyMember<double>(PropertyMembers.HeatLossPerHeatSink, HeatLossPerHeatSink);
            AllocationPerHeatSink = reader.ReadPropertyMember<double>(PropertyMembers.AllocationPerHeatSink, AllocationPerHeatSink);
            
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(SegmentHeatSinkID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegmentHeatSink);

            writer.WritePropertyMember<double>(PropertyMembers.HeatLossPerHeatSink, HeatLossPerHeatSink);
            writer.WritePropertyMember<double>(PropertyMembers.AllocationPerHeatSink, AllocationPerHeatSink);


            writer.WriteEndElement();
        }
    }
}
