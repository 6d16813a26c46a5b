/*
 * Holds a connection's design figures and its design heater sets, and maps them to and from XML
 * keyed by ConnectionID. The figures are an error code, the number of passes, and the operating
 * and maximum currents. ReadXml reads the shared header, then the designconnection children in the
 * order WriteXml writes them, ending with the nested heater-set collection. That collection
 * replaces whatever collection the object held before. The version read from the input is kept for
 * the next write.
 */
using System;
using System.Data.Linq;
using System.Xml;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class DesignConnection : CtXmlBase
    {
        #region Enumerator

        /// <summary>
        /// Names the members that ReadPropertyMember and WritePropertyMember read and write below.
        /// </summary>
        public enum PropertyMembers
        {
            NumberOfPasses,
            OperatingCurrent,
            MaximumCurrent,

            DesignError,
            Connection
        }
        #endregion

        #region Private Constants

        private const string mc_DesignConnection = "designconnection";

        /// <summary>
        /// Version written for a new object; ReadXml overwrites it with the input's version, so a
        /// rewrite keeps that version.
        /// </summary>
        private int m_nObjectVersion = 1;

        #endregion Private Constants

        #region Relationships

        /// <summary>
        /// Rebuilt by ReadXml from the nested XML and written by WriteXml after the current values;
        /// Connection, by contrast, is not serialized.
        /// </summary>
        public System.Data.Linq.EntitySet<DesignHeaterSet> DesignHeaterSets { get; set; }
        public Connection Connection { get; set; }

        #endregion Relationships

        #region Primary Key

        /// <summary>
        /// Newtonsoft serializes this key under the JSON name DesignConnectionID, while the XML
        /// carries it as the header key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DesignConnectionID")]
        public Guid ConnectionID { get; set; }
        #endregion Primary Key
        #region Columns with Data Type and Nullable
        public int DesignErrorID { get; set; }
        public int NumberOfPasses { get; set; }
        public double OperatingCurrent { get; set; }
        public double MaximumCurrent { get; set; }
        #endregion Columns with Data Type and Nullable
        #region "IXmlSerializable Implementation"
        /// <summary>
        /// ReadXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.readxml(v=vs.110).aspx
        /// </summary>
        /// <param name="reader"/>
        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read() moves off the start tag; an empty element leaves all values
            // and the heater-set collection as they were.
            bool bIsEmpty = reader.IsEmptyElement;

            reader.Read();

            if (bIsEmpty)
            {
                return;
            }
            string sPrimaryKey = string.Empty;
            int nObjectVersion = 0;
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.ReadXml(reader, out sPrimaryKey, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            
            // The header key becomes ConnectionID; text that is not a GUID throws FormatException.
            ConnectionID = new Guid(sPrimaryKey);

            SetBaseFields(sPrimaryKey, nObjectVersion);

            // The children must follow WriteXml's order, because ReadElementString throws
            // XmlException when the next element has a different name.
            reader.ReadStartElement(mc_DesignConnection);
            // int.Parse with the invariant culture throws FormatException on empty or non-numeric
            // text.
            DesignErrorID = int.Parse(reader.ReadElementString("DesignErrorID"), System.Globalization.CultureInfo.InvariantCulture);
            NumberOfPasses = reader.ReadPropertyMember(PropertyMembers.NumberOfPasses, NumberOfPasses);
            OperatingCurrent = reader.ReadPropertyMember(PropertyMembers.OperatingCurrent, OperatingCurrent);
            MaximumCurrent = reader.ReadPropertyMember(PropertyMembers.MaximumCurrent, MaximumCurrent);
            // A fresh EntitySet is created before Assign, so heater sets from any earlier contents
            // are dropped rather than merged.
            this.DesignHeaterSets = new EntitySet<DesignHeaterSet>();
            // The heater sets sit after MaximumCurrent inside designconnection, so this read must
            // come after the value reads.
            this.DesignHeaterSets.Assign(GenericSerializer.DeserializeEntitySet<DesignHeaterSet>(reader));
            reader.ReadEndElement();
        }

        /// <summary>
        /// WriteXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.writexml(v=vs.110).aspx
        /// </summary>
        /// <param name="writer"/>
        public override void WriteXml(XmlWriter writer)
        {
            string sPrimaryKey = Convert.ToString(ConnectionID, System.Globalization.CultureInfo.InvariantCulture);

            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml(writer, sPrimaryKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignConnection);
            writer.WriteElementString("DesignErrorID", DesignErrorID.ToString());
            writer.WritePropertyMember(PropertyMembers.NumberOfPasses, NumberOfPasses);
            writer.WritePropertyMember(PropertyMembers.OperatingCurrent, OperatingCurrent);
            writer.WritePropertyMember(PropertyMembers.MaximumCurrent, MaximumCurrent);
            // Written inside designconnection and after the currents, which is where ReadXml looks
            // for the heater sets.
            GenericSerializer.Serialize(this.DesignHeaterSets, writer);
            writer.WriteEndElement();
        }

        #endregion
    }
}
