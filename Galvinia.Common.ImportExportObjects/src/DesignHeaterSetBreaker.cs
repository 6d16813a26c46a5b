/*
 * Links a design heater set to a breaker and maps the link to and from XML. The header key is the
 * link's own ID. The designheatersetbreaker element holds DesignHeaterSetID and BreakerID and,
 * from object version 2, the link ID again. The same version check governs reading and writing.
 * Because ReadXml stores the input's version, a version 1 object is written back in version 1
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
    public class DesignHeaterSetBreaker : CtXmlBase
    {
        #region Enumerator

        public enum PropertyMembers
        {
            DesignHeaterSetBreakerID,
            DesignHeaterSet,
            Breaker
        }

        #endregion

        #region Private Constants

        private const string c_DesignHeaterSetBreaker = "designheatersetbreaker";

        /// <summary>
        /// New objects write version 2; for example, after reading a version 1 file this holds 1,
        /// and WriteXml then leaves out the DesignHeaterSetBreakerID element.
        /// </summary>
        private int m_nObjectVersion = 2;

        #endregion Private Constants

        #region Relationships
        /// <summary>
        /// The navigation references are not serialized; only the three GUID properties are.
        /// </summary>
        public DesignHeaterSet DesignHeaterSet { get; set; }

#nullable enable
        public Breaker? Breaker { get; set; }

        #endregion Relationships

        #region Primary Key

        #endregion Primary Key
        #region Columns with Data Type and Nullable

        #endregion Columns with Data Type and Nullable
        /// <summary>
        /// Declared outside the key and column regions, but this is the link's own ID; ReadXml
        /// fills it from the header and, for version 2 input, again from the body.
        /// </summary>
        public Guid DesignHeaterSetBreakerID { get; set; }
        public Guid DesignHeaterSetID { get; set; }
        public Guid BreakerID { get; set; }
        #region "IXmlSerializable Implementation"

        /// <summary>
        /// ReadXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.readxml(v=vs.110).aspx
        /// </summary>
        /// <param name="reader"/>
        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read() moves off the start tag; an empty element returns with all
            // three IDs unchanged.
            bool bIsEmpty = reader.IsEmptyElement;

            reader.Read();

            if (bIsEmpty)
            {
                return;
            }
            string sPrimaryKey = string.Empty;
            int   nObjectVersion = 0;
            // Reads the shared header and returns the key text and version used below.
            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.ReadXml(reader, out sPrimaryKey, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            
            // The header key is this link's own ID; version 2 files also carry it in the body.
            DesignHeaterSetBreakerID = new Guid(sPrimaryKey);

            SetBaseFields(sPrimaryKey, nObjectVersion);
            
            // The children must come in the order DesignHeaterSetID, BreakerID, then the version 2
            // ID; ReadElementString throws XmlException on any other name.
            reader.ReadStartElement(c_DesignHeaterSetBreaker);
            DesignHeaterSetID = new Guid(reader.ReadElementString("DesignHeaterSetID"));
            BreakerID = new Guid(reader.ReadElementString("BreakerID"));
            // Version 1 files lack this element, so the ID comes from the header key for them.
            if (m_nObjectVersion >= 2)
            {
                // This overwrites the header-derived ID, so for version 2 input the body value
                // wins if the two differ.
                DesignHeaterSetBreakerID = new Guid(reader.ReadElementString("DesignHeaterSetBreakerID"));
            }
            reader.ReadEndElement();
        }

        /// <summary>
        /// WriteXml Method - http://msdn.microsoft.com/en-us/library/system.xml.serialization.ixmlserializable.writexml(v=vs.110).aspx
        /// </summary>
        /// <param name="writer"/>
        public override void WriteXml(XmlWriter writer)
        {
            // The header key written is DesignHeaterSetBreakerID, which the reader restores it to.
            string sPrimaryKey = Convert.ToString(DesignHeaterSetBreakerID, System.Globalization.CultureInfo.InvariantCulture);

            Galvinia.Common.Base.Serialization.Hidden.BaseXmlSerializable.WriteXml(writer, sPrimaryKey, m_nObjectVersion);

            // Children are written in the order ReadXml expects them.
            writer.WriteStartElement(c_DesignHeaterSetBreaker);
            writer.WriteElementString("DesignHeaterSetID", DesignHeaterSetID.ToString());
            writer.WriteElementString("BreakerID", BreakerID.ToString());
            if (m_nObjectVersion >= 2)
            {
                writer.WriteElementString("DesignHeaterSetBreakerID", DesignHeaterSetBreakerID.ToString());
            }
            writer.WriteEndElement();
        }

        #endregion
    }
}
