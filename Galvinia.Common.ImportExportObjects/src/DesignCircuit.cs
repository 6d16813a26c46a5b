/*
 * Carries a circuit's design result and maps it to and from XML keyed by CircuitID. The result
 * holds status and error codes, an optional exception-log reference, the last design time, trace
 * text and the operating load. WriteXml writes the shared header with key and version, then a
 * designcircuit element whose children ReadXml reads back in the same order. Plain values go
 * through ReadPropertyMember/WritePropertyMember, named by PropertyMembers, while IDs go through
 * element strings. The version read from the input is kept for the next write.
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
    public class DesignCircuit : CtXmlBase
    {
        #region Enumerator

        /// <summary>
        /// Names the members handed to ReadPropertyMember, TryReadPropertyMember and
        /// WritePropertyMember below.
        /// </summary>
        public enum PropertyMembers
        {
            LastDesigned,
            TraceOutput,
            CircuitOperatingLoad,

            DesignCircuitBreaker,
            DesignError,
            DesignStatus,
            DesignExceptionLogEntry,
            Circuit
        }
        #endregion

        #region Private Constants

        private const string mc_DesignCircuit = "designcircuit";

        /// <summary>
        /// Version written for a new object; ReadXml overwrites it with the input's version, so a
        /// rewritten object keeps the version it was read with.
        /// </summary>
        private int m_nObjectVersion = 1;

        #endregion Private Constants

        #region Relationships
        public DesignCircuitBreaker DesignCircuitBreaker { get; set; }

#nullable enable
        /// <summary>
        /// The navigation references are not part of the XML; only the ID and value columns are
        /// read and written.
        /// </summary>
        public Circuit? Circuit { get; set; }

        #endregion Relationships

        #region Primary Key

        /// <summary>
        /// Newtonsoft serializes this key under the JSON name DesignCircuitID, while the XML
        /// carries it as the header key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DesignCircuitID")]
        public Guid CircuitID { get; set; }

        #endregion Primary Key
        #region Columns with Data Type and Nullable
        public DateTime? LastDesigned { get; set; }
        public int DesignStatusID { get; set; }
        public int DesignErrorID { get; set; }
        public Guid? DesignExceptionLogEntryID { get; set; }
        public string TraceOutput { get; set; }
        public double CircuitOperatingLoad { get; set; }

        #endregion Columns with Data Type and Nullable
        #region "IXmlSerializable Implementation"

        /// <summary>
        /// ReadXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.readxml(v=vs.110).aspx
        /// </summary>
        /// <param name="reader"/>
        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read(), because Read() moves off the start tag; an empty element
            // leaves every property at its current value.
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
            
            // The header key becomes CircuitID; text that is not a GUID throws FormatException
            // here.
            CircuitID = new Guid(sPrimaryKey);

            SetBaseFields(sPrimaryKey, nObjectVersion);

            // ReadElementString verifies element names, so these reads must follow WriteXml's
            // order exactly or XmlException is thrown.
            reader.ReadStartElement(mc_DesignCircuit);
            // int.Parse with the invariant culture throws FormatException on empty or non-numeric
            // text, so this element must hold a number, unlike the nullable log-entry ID.
            DesignErrorID = int.Parse(reader.ReadElementString("DesignErrorID"), System.Globalization.CultureInfo.InvariantCulture);
            // The current value is passed in, which also fixes the generic type as double.
            CircuitOperatingLoad = reader.ReadPropertyMember(PropertyMembers.CircuitOperatingLoad, CircuitOperatingLoad);
            DesignExceptionLogEntryID = GenericSerializer.FromStringToNullableGuid(reader.ReadElementString("DesignExceptionLogEntryID"));
            DesignStatusID = int.Parse(reader.ReadElementString("DesignStatusID"), System.Globalization.CultureInfo.InvariantCulture);
            // TryReadPropertyMember yields a nullable DateTime, matching the nullable
            // LastDesigned.
            LastDesigned = reader.TryReadPropertyMember<DateTime>(PropertyMembers.LastDesigned, LastDesigned);
            TraceOutput = reader.ReadPropertyMember(PropertyMembers.TraceOutput, TraceOutput);
            reader.ReadEndElement();
        }

        /// <summary>
        /// WriteXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.writexml(v=vs.110).aspx
        /// </summary>
        /// <param name="writer"/>
        public override void WriteXml(XmlWriter writer)
        {
            string sPrimaryKey = Convert.ToString(CircuitID, System.Globalization.CultureInfo.InvariantCulture);

            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml(writer, sPrimaryKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignCircuit);
            writer.WriteElementString("DesignErrorID", DesignErrorID.ToString());
            writer.WritePropertyMember(PropertyMembers.CircuitOperatingLoad, CircuitOperatingLoad);
            // Nullable ToString returns an empty string when there is no log entry, so the element
            // is written empty.
            writer.WriteElementString("DesignExceptionLogEntryID", DesignExceptionLogEntryID.ToString());
            writer.WriteElementString("DesignStatusID", DesignStatusID.ToString());
            writer.WritePropertyMember<DateTime>(PropertyMembers.LastDesigned, LastDesigned);
            // An empty string is written in place of the property value, so a reader gets empty
            // trace text back whatever TraceOutput held.
            writer.WritePropertyMember(PropertyMembers.TraceOutput, string.Empty);
            writer.WriteEndElement();
        }
        #endregion
    }
}
