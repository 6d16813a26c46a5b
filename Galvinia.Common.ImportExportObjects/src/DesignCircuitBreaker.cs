/*
 * Links a design circuit to a breaker and maps the link to and from XML. The header key carries
 * the link's own ID. The designcircuitbreaker element carries DesignCircuitID and BreakerID and,
 * from object version 2, the link ID again. The version decides both what WriteXml emits and what
 * ReadXml expects. ReadXml stores the input's version, so a rewritten object keeps its original
 * layout.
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
    public class DesignCircuitBreaker : CtXmlBase
    {
        #region Enumerator

        public enum PropertyMembers
        {
            DesignCircuitBreakerID,
            DesignCircuit,
            Breaker

        }

        #endregion

        #region Private Constants

        private const string c_DesignCircuitBreaker = "designcircuitbreaker";

        /// <summary>
        /// New objects use the version 2 layout; reading a version 1 file sets this to 1, so
        /// WriteXml then omits the DesignCircuitBreakerID element and the output stays in version 1
        /// form.
        /// </summary>
        private int m_nObjectVersion = 2;

        #endregion Private Constants

        #region Relationships
        /// <summary>
        /// The navigation references are not serialized; only the three GUID columns are.
        /// </summary>
        public DesignCircuit DesignCircuit { get; set; }

#nullable enable
        public Breaker? Breaker { get; set; }

        #endregion Relationships

        #region Primary Key

        public Guid DesignCircuitBreakerID { get; set; }

        #endregion Primary Key

        #region Columns with Data Type and Nullable
        public Guid DesignCircuitID { get; set; }
        public Guid BreakerID { get; set; }

        #endregion Columns with Data Type and Nullable
        #region "IXmlSerializable Implementation"

        /// <summary>
        /// ReadXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.readxml(v=vs.110).aspx
        /// </summary>
        /// <param name="reader"/>
        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read() moves off the start tag; an empty element returns with every
            // ID unchanged.
            bool bIsEmpty = reader.IsEmptyElement;

            reader.Read();

            if (bIsEmpty)
            {
                return;
            }
            string sPrimaryKey = string.Empty;
            int   nObjectVersion = 0;
            // Reads the shared header and returns the key text and version that the rest of the
            // method depends on.
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.ReadXml(reader, out sPrimaryKey, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            
            // The header key holds the link's own ID, so it goes into DesignCircuitBreakerID.
            DesignCircuitBreakerID = new Guid(sPrimaryKey);

            SetBaseFields(sPrimaryKey, nObjectVersion);

            // The element names are checked in order: DesignCircuitID, then BreakerID, then the
            // version 2 ID; any other order throws XmlException.
            reader.ReadStartElement(c_DesignCircuitBreaker);
            DesignCircuitID = new Guid(reader.ReadElementString("DesignCircuitID"));
            BreakerID = new Guid(reader.ReadElementString("BreakerID"));
            // Version 1 files have no DesignCircuitBreakerID element, so the ID comes from the header
            // key for them.
            if (m_nObjectVersion >= 2)
            {
                // For version 2 input this value overwrites the ID taken from the header key, so
                // when the two differ, the body value wins.
                DesignCircuitBreakerID = new Guid(reader.ReadElementString("DesignCircuitBreakerID"));
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// WriteXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.writexml(v=vs.110).aspx
        /// </summary>
        /// <param name="writer"/>
        public override void WriteXml(XmlWriter writer)
        { 
            // As in ReadXml, the header key written here is DesignCircuitBreakerID, not
            // BreakerID.
            string sPrimaryKey = Convert.ToString(this.DesignCircuitBreakerID, System.Globalization.CultureInfo.InvariantCulture);

            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml(writer, sPrimaryKey, m_nObjectVersion);

            // The children are written in the same order ReadXml reads them.
            writer.WriteStartElement(c_DesignCircuitBreaker);
            writer.WriteElementString("DesignCircuitID", DesignCircuitID.ToString());
            writer.WriteElementString("BreakerID", BreakerID.ToString());
            if (m_nObjectVersion >= 2)
            {
                writer.WriteElementString("DesignCircuitBreakerID", DesignCircuitBreakerID.ToString());
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
