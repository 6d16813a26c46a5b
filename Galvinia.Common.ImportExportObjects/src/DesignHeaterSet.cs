/*
 * Reads and writes one design heater set as XML. A header carrying the primary key and object
 * version comes first, then a "designheaterset" element with the connection ID, name, numeric
 * results, optional currents and the nested MIQ heater collection. ReadXml consumes elements in
 * exactly the order WriteXml emits them, so both methods must change together. The version read
 * from a file replaces m_nObjectVersion, so a re-export stamps the same version it came with.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Xml;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Design result for one heater set, owning its MIQ heaters; version 1 format.
    /// </summary>
    public class DesignHeaterSet : CtXmlBase
    {
        #region Enumerator

        /// <summary>
        /// Entries name the fields passed to the ReadPropertyMember and WritePropertyMember
        /// helpers, so the fields that go through those helpers depend on these names.
        /// </summary>
        public enum PropertyMembers
        {
            DesignHeaterSetID,
            HeaterSetName,
            Length,
            OperatingWatts,
            OperatingCurrent,
            MaximumCurrent,
            CurrentBOW,
            CurrentTOW,

            DesignHeaterSetBreaker,
            DesignConnection
        }
        #endregion

        #region Private Constants

        private const string mc_DesignHeaterSet = "designheaterset";

        /// <summary>
        /// No read or write in this class branches on this value; it is only passed through to the
        /// header and SetBaseFields.
        /// </summary>
        private int m_nObjectVersion = 1;

        #endregion Private Constants

        #region Relationships
        /// <summary>
        /// Only DesignMIQHeaters is read and written in XML; the breaker and segment sets are not
        /// part of this element.
        /// </summary>
        public DesignHeaterSetBreaker DesignHeaterSetBreaker { get; set; }
        public System.Data.Linq.EntitySet<DesignMIQHeater> DesignMIQHeaters { get; set; }
        public System.Data.Linq.EntitySet<DesignSegmentHeaterSet> DesignSegmentHeaterSets_DesignHeaterSetID { get; set; }
        public DesignConnection DesignConnection { get; set; }

        #endregion Relationships

        #region Primary Key
        
        /// <summary>
        /// Stored only as the header key, never as an element inside the body.
        /// </summary>
        public Guid DesignHeaterSetID { get; set; }
        #endregion Primary Key
        #region Columns with Data Type and Nullable
        
        /// <summary>
        /// WriteXml writes this with Guid.ToString, whose default format the Guid constructor in
        /// ReadXml parses back.
        /// </summary>
        public Guid DesignConnectionID { get; set; }

        public string HeaterSetName { get; set; }
        public double Length { get; set; }
        public double OperatingWatts { get; set; }
        public double OperatingCurrent { get; set; }
        public double MaximumCurrent { get; set; }
        public double? CurrentBOW { get; set; }
        public double? CurrentTOW { get; set; }

        #endregion Columns with Data Type and Nullable
        #region "IXmlSerializable Implementation"

        /// <summary>
        /// ReadXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.readxml(v=vs.110).aspx
        /// </summary>
        /// <param name="reader"/>
        public override void ReadXml(XmlReader reader)
        {
            // Taken before Read moves the reader; for an empty element the method returns early
            // and every field, including DesignMIQHeaters, keeps its previous value.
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

            // The Guid constructor throws on a key that is not a GUID string, such as an empty
            // one, stopping the read before SetBaseFields runs.
            DesignHeaterSetID = new Guid(sPrimaryKey);

            SetBaseFields(sPrimaryKey, nObjectVersion);

            // Throws if the next element is not "designheaterset", which catches a header followed
            // by the wrong body.
            reader.ReadStartElement(mc_DesignHeaterSet);
            // Read with ReadElementString rather than the property-member helper, matching the
            // plain WriteElementString call in WriteXml.
            DesignConnectionID = new Guid(reader.ReadElementString("DesignConnectionID"));
            HeaterSetName = reader.ReadPropertyMember(PropertyMembers.HeaterSetName, HeaterSetName);
            Length = reader.ReadPropertyMember(PropertyMembers.Length, Length);
            OperatingWatts = reader.ReadPropertyMember(PropertyMembers.OperatingWatts, OperatingWatts);
            OperatingCurrent = reader.ReadPropertyMember(PropertyMembers.OperatingCurrent, OperatingCurrent);
            MaximumCurrent = reader.ReadPropertyMember(PropertyMembers.MaximumCurrent, MaximumCurrent);
            // CurrentBOW and CurrentTOW are optional and keep their current value when none can be
            // read.
            CurrentBOW = reader.TryReadPropertyMember<double>(PropertyMembers.CurrentBOW, CurrentBOW);
            CurrentTOW = reader.TryReadPropertyMember<double>(PropertyMembers.CurrentTOW, CurrentTOW);

            // A fresh set means heaters from an earlier read on this object are dropped rather
            // than merged.
            DesignMIQHeaters = new EntitySet<DesignMIQHeater>();
            // Distinct relies on DesignMIQHeater equality by ID, so heaters repeated with the same
            // ID keep only the first copy.
            var miqHeaters = GenericSerializer.DeserializeEntitySet<DesignMIQHeater>(reader).Distinct();
            DesignMIQHeaters.Assign(miqHeaters);
            
            // The heater collection read must stop at this closing tag, or this call fails on the
            // leftover content.
            reader.ReadEndElement();
        }

        /// <summary>
        /// WriteXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.writexml(v=vs.110).aspx
        /// </summary>
        /// <param name="writer"/>
        public override void WriteXml(XmlWriter writer)
        {

            // The invariant culture has no effect on a Guid's text, so the key reads back with the
            // Guid constructor on any machine.
            string sPrimaryKey = Convert.ToString(DesignHeaterSetID, System.Globalization.CultureInfo.InvariantCulture);

            // The header goes out before the body because ReadXml reads the key and version before
            // it opens the "designheaterset" element.
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml(writer, sPrimaryKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignHeaterSet);
            writer.WriteElementString("DesignConnectionID", DesignConnectionID.ToString());
            writer.WritePropertyMember(PropertyMembers.HeaterSetName, HeaterSetName);
            // Numbers are written through FromNumberToString, which also accepts the nullable
            // currents below.
            writer.WritePropertyMember(PropertyMembers.Length, Length.FromNumberToString());
            writer.WritePropertyMember(PropertyMembers.OperatingWatts, OperatingWatts.FromNumberToString());
            writer.WritePropertyMember(PropertyMembers.OperatingCurrent, OperatingCurrent.FromNumberToString());
            writer.WritePropertyMember(PropertyMembers.MaximumCurrent, MaximumCurrent.FromNumberToString());
            writer.WritePropertyMember(PropertyMembers.CurrentBOW, CurrentBOW.FromNumberToString());
            writer.WritePropertyMember(PropertyMembers.CurrentTOW, CurrentTOW.FromNumberToString());
            // The MIQ heaters are the last content inside the element, matching where ReadXml
            // deserializes them just before its ReadEndElement.
            GenericSerializer.Serialize(this.DesignMIQHeaters, writer);
            writer.WriteEndElement();

        }

        #endregion
    }
}
