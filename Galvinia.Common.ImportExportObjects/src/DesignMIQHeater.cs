/*
 * Describes one heater in a design heater set and maps it to and from XML keyed by
 * DesignMIQHeaterID. It holds a cable number, a length, a tag number and, from version 2, its
 * order in the set. The header version controls whether HeaterOrder is present, in both
 * directions. ReadXml keeps the input's version for later writes. Equality and hashing use only
 * the ID, so two instances with the same ID match in sets and dictionaries whatever their other
 * values.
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
    public class DesignMIQHeater : CtXmlBase
    {
        #region Enumerator

        public enum PropertyMembers
        {
            DesignMIQHeaterID,
            Length,
            TagNumber,
            HeaterOrder,

            Cable,
            DesignHeaterSet
        }

        #endregion

        #region Private Constants

        private const string mc_DesignMIQHeater = "designmiqheater";

        /// <summary>
        /// New objects write version 2; reading a version 1 file sets this to 1, so HeaterOrder is
        /// then neither read nor written.
        /// </summary>
        private int m_nObjectVersion = 2;

        #endregion Private Constants

        #region Relationships
        /// <summary>
        /// Neither this collection nor DesignHeaterSet is written or read by the XML methods.
        /// </summary>
        public System.Data.Linq.EntitySet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; }
        public DesignHeaterSet DesignHeaterSet { get; set; }

        #endregion Relationships

        #region Primary Key

        public Guid DesignMIQHeaterID { get; set; }
        #endregion Primary Key
        #region Columns with Data Type and Nullable
        public Guid DesignHeaterSetID { get; set; }
        public int CableID { get; set; }
        public double Length { get; set; }
        public string TagNumber { get; set; }

        public int HeaterOrder { get; set; }

        #endregion Columns with Data Type and Nullable
        #region "IXmlSerializable Implementation"

        /// <summary>
        /// ReadXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.readxml(v=vs.110).aspx
        /// </summary>
        /// <param name="reader"/>
        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read() moves off the start tag; an empty element leaves every
            // property unchanged.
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

            // The header key becomes DesignMIQHeaterID; text that is not a GUID throws
            // FormatException.
            DesignMIQHeaterID = new Guid(sPrimaryKey);

            SetBaseFields(sPrimaryKey, nObjectVersion);

            // The order CableID, DesignHeaterSetID, Length, TagNumber, then HeaterOrder must match
            // WriteXml, because ReadElementString checks names.
            reader.ReadStartElement(mc_DesignMIQHeater);
            CableID = int.Parse(reader.ReadElementString("CableID"), System.Globalization.CultureInfo.InvariantCulture);
            DesignHeaterSetID = new Guid(reader.ReadElementString("DesignHeaterSetID"));
            Length = reader.ReadPropertyMember(PropertyMembers.Length, Length);
            TagNumber = reader.ReadPropertyMember(PropertyMembers.TagNumber, TagNumber);
            // Version 1 input has no HeaterOrder element, so HeaterOrder keeps its prior value,
            // which is 0 on a new object.
            if(nObjectVersion >= 2)
            {
                HeaterOrder = reader.ReadPropertyMember(PropertyMembers.HeaterOrder, HeaterOrder);
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// WriteXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.writexml(v=vs.110).aspx
        /// </summary>
        /// <param name="writer"/>
        public override void WriteXml(XmlWriter writer)
        {
            string sPrimaryKey = Convert.ToString(DesignMIQHeaterID, System.Globalization.CultureInfo.InvariantCulture);

            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml(writer, sPrimaryKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignMIQHeater);
            writer.WriteElementString("CableID", CableID.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DesignHeaterSetID", DesignHeaterSetID.ToString());
            // Converted with the invariant culture, so a length of 12.5 is written as 12.5 and not
            // as 12,5 under a comma-decimal culture.
            writer.WritePropertyMember(PropertyMembers.Length, Length.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WritePropertyMember(PropertyMembers.TagNumber, TagNumber);
            // HeaterOrder is written only when the version in the header includes it.
            if (m_nObjectVersion >= 2)
            {
                writer.WritePropertyMember(PropertyMembers.HeaterOrder, HeaterOrder.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }

        #endregion

        #region "IEquatable Implementation"
        /// <summary>
        /// Two heaters are equal when their IDs match, regardless of length or tag; null or any
        /// other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is DesignMIQHeater &&
                   ((DesignMIQHeater)obj).DesignMIQHeaterID == DesignMIQHeaterID;
        }

        /// <summary>
        /// Hashes the same single field that Equals compares, so equal heaters always share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return DesignMIQHeaterID.GetHashCode();
        }
        #endregion
    }
}
