namespace Galvinia.Common.DataAccess
{
	using System;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;
    using Galvinia.Common.Base;
    using Galvinia.Common.Base.Serialization;
    using DataAccess.Interfaces;
    using Serialization;

    /// <summary>
    /// Node partial extension class for serialization support.
    /// </summary>
    public partial class Node : IEquatable<Node>, IXmlSerializable, ICustomDelete
    {
        /// <summary>
        /// ReadXml overwrites this with the version it read, so a round trip writes the same
        /// version back.
        /// </summary>
        private Int32 m_nObjectVersion = 1;

        private const string mc_Node = "node";

        public virtual void ReadXml(XmlReader reader)
		{
			// If this is an empty element we're done.
			bool isEmptyElement = reader.IsEmptyElement;
			// This consumes the start of the wrapper element. An empty element has nothing further
			// to read.
			reader.Read();
			if (isEmptyElement)
				return;

			String nodeIdXml = String.Empty;
			Int32 serializationVersionXml = 0;

			// Custom element - read any values we're concerned with.
			BaseXmlSerializable.ReadXml(reader, out nodeIdXml, out serializationVersionXml);

            m_nObjectVersion = serializationVersionXml;

            // The Guid constructor throws FormatException when the id text is not a GUID.
            this.NodeID = new Guid(nodeIdXml);

            // Members must be read in the order WriteXml writes them. Setting NodeTypeID throws if
            // this node's NodeType is already loaded or assigned.
            reader.ReadStartElement(Node.mc_Node);

            // Read two way serialized properties.
            this.NodeTypeID = reader.ReadPropertyMember(PropertyMembers.NodeTypeID, this.NodeTypeID);
            this.XLocation = reader.ReadPropertyMember(PropertyMembers.XLocation, this.XLocation);
            this.YLocation = reader.ReadPropertyMember(PropertyMembers.YLocation, this.YLocation);

            // Note: Non serializable properties are not read from XML.

            reader.ReadEndElement();
        }

        public virtual void WriteXml(XmlWriter writer)
        {
			// Write our XML.
			String nodeIdXml = Convert.ToString(this.NodeID, System.Globalization.CultureInfo.InvariantCulture);

			// The id text is formatted with the invariant culture, so it does not depend on the
			// thread's culture.
			BaseXmlSerializable.WriteXml(writer, nodeIdXml, this.m_nObjectVersion);

            writer.WriteStartElement(Node.mc_Node);

            // Write two way serialized properties.
            writer.WritePropertyMember(PropertyMembers.NodeTypeID, this.NodeTypeID);
            writer.WritePropertyMember(PropertyMembers.XLocation, this.XLocation);
            writer.WritePropertyMember(PropertyMembers.YLocation, this.YLocation);
            // Note: Non serializable properties are not written to XML, so you should make sure that they are loaded in the ReadXml() method.

            writer.WriteEndElement();
        }

        #region IXmlSerializable Members


        public XmlSchema GetSchema()
        {
            // IXmlSerializable implementations return null here by convention.
            return null;
        }
        #endregion
    }
}
