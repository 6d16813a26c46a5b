/*
 * Serializes one available-component record to and from XML for import and export. WriteXml first
 * writes a base header holding the ID and object version, then an "availablecomponent" element
 * with one child per property, and ReadXml consumes that same sequence. The reader moves forward
 * only, so both methods must list the child elements in the same order. The PropertyMembers enum
 * supplies the element names but not their order, which is why the enum order differs from the
 * element order.
 */
using System;
using System.Data.Linq;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class AvailableComponent : CtXmlBase
    {
        public AvailableComponent() { }

        private const string mc_AvailableComponent = "availablecomponent";
        /// <summary>
        /// Object version carried through a round trip: it is 1 for a new instance, replaced in
        /// ReadXml by the version read from the header, and written back unchanged by WriteXml.
        /// </summary>
        private int m_nObjectVersion = 1;

        public enum PropertyMembers
        {
            AvailableComponentID,
            IsParallel,
            SelectableCatalogPartID,
            Ordinal,
            ComponentFieldID
        }

        public Guid AvailableComponentID { get; set; }
        public int ComponentFieldID { get; set; }
        public bool IsParallel { get; set; }
        public Guid SelectableCatalogPartID { get; set; }
        public int Ordinal { get; set; }

        /*
         * OVERRIDE ReadXml
         */
        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read() moves past the wrapper. An empty wrapper has no header or
            // children, so the method returns early and every property keeps its default.
            var isEmptyElement = reader.IsEmptyElement;
            reader.Read(); // Advance to the next node; this is mandatory for XmlSerializer subclasses
            if (isEmptyElement)
            {
                return; // Empty element, nothing to read
            }

            // read base class props
            string IdAsString;
            int ObjectVersion;
            reader.ReadXml(out IdAsString, out ObjectVersion);
            m_nObjectVersion = ObjectVersion;
            // new Guid throws FormatException if the header ID is not GUID text. This value is
            // only provisional, because the AvailableComponentID child element read below replaces
            // it.
            AvailableComponentID = new Guid(IdAsString);
            SetBaseFields(IdAsString, ObjectVersion);

            reader.ReadStartElement(mc_AvailableComponent);

            // set all properties
            AvailableComponentID = reader.ReadPropertyMember<Guid>(PropertyMembers.AvailableComponentID, AvailableComponentID);
            IsParallel = reader.ReadPropertyMember<bool>(PropertyMembers.IsParallel, IsParallel);
            Ordinal = reader.ReadPropertyMember<Int32>(PropertyMembers.Ordinal, Ordinal);
            SelectableCatalogPartID = reader.ReadPropertyMember<Guid>(PropertyMembers.SelectableCatalogPartID, SelectableCatalogPartID);
            ComponentFieldID = reader.ReadPropertyMember<Int32>(PropertyMembers.ComponentFieldID, ComponentFieldID);
            reader.ReadEndElement();
        }


        /*
        * OVERRIDE WriteXml
        */
        public override void WriteXml(XmlWriter writer)
        {
            // write base class props
            string IdAsString = Convert.ToString(AvailableComponentID, CultureInfo.InvariantCulture);
            writer.WriteXml(IdAsString, m_nObjectVersion);

            writer.WriteStartElement(mc_AvailableComponent);

            // write all properties
            writer.WriteElementString(PropertyMembers.AvailableComponentID.ToString(), AvailableComponentID.ToString());
            // bool.ToString writes "True" or "False" here, and ReadXml reads IsParallel back
            // second, right after the ID, in the same position.
            writer.WriteElementString(PropertyMembers.IsParallel.ToString(), IsParallel.ToString());
            writer.WriteElementString(PropertyMembers.Ordinal.ToString(), Ordinal.ToString());
            writer.WriteElementString(PropertyMembers.SelectableCatalogPartID.ToString(), SelectableCatalogPartID.ToString());
            writer.WriteElementString(PropertyMembers.ComponentFieldID.ToString(), ComponentFieldID.ToString());

            writer.WriteEndElement();
        }
    }

}
