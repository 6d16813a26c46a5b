/*
 * Serializes one heat sink of a segment as XML in a fixed order: an id/version header carrying
 * SegmentHeatSinkID, then a "segmentheatsink" element with the pipe property id, quantity, support
 * spacing and allocation multiplier. Instances appear in Segment's SegmentHeatSinks set, which
 * Segment writes after its own members.
 */
using System;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Heat sink placed on a segment. Its design result travels separately in the container's
    /// DesignSegmentHeatSinks, so DesignSegmentHeatSink is not written here.
    /// </summary>
    public class SegmentHeatSink : CtXmlBase
    {
        /// <summary>
        /// Taken from the header on read, so a round trip keeps the incoming version.
        /// </summary>
        private int m_nObjectVersion = 1;

        private const string mc_SegmentHeatSink = "segmentheatsink";

        public enum PropertyMembers
        {
            Quantity,
            SupportSpacing,
            AllocationMultiplier
        }

        /// <summary>
        /// Not read here either, so ReadXml leaves it as it was.
        /// </summary>
        public DesignSegmentHeatSink DesignSegmentHeatSink { get; set; }

        public Guid SegmentHeatSinkID { get; set; }
        public Guid HeatSinkPipePropertyID { get; set; }
        public int Quantity { get; set; }
        public double? SupportSpacing { get; set; }
        public decimal AllocationMultiplier { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read; an empty container leaves every property unchanged.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            // Throws when the header id is not a Guid string.
            SegmentHeatSinkID = new Guid(sId);
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_SegmentHeatSink);
            // Required: a missing or empty element throws, unlike SupportSpacing, which is
            // nullable and read with TryReadPropertyMember.
            HeatSinkPipePropertyID = new Guid(reader.ReadElementString("HeatSinkPipePropertyID"));
            Quantity = reader.ReadPropertyMember(PropertyMembers.Quantity, Quantity);
            SupportSpacing = reader.TryReadPropertyMember(PropertyMembers.SupportSpacing, SupportSpacing);
            AllocationMultiplier = reader.ReadPropertyMember(PropertyMembers.AllocationMultiplier, AllocationMultiplier);
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            string sId = Convert.ToString(SegmentHeatSinkID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_SegmentHeatSink);
            // Order must match ReadXml: pipe property id, quantity, spacing, multiplier.
            writer.WriteElementString("HeatSinkPipePropertyID", HeatSinkPipePropertyID.ToString());
            writer.WritePropertyMember(PropertyMembers.Quantity, Quantity);
            writer.WritePropertyMember(PropertyMembers.SupportSpacing, SupportSpacing);
            writer.WritePropertyMember(PropertyMembers.AllocationMultiplier, AllocationMultiplier);
            writer.WriteEndElement();
        }
    }
}
