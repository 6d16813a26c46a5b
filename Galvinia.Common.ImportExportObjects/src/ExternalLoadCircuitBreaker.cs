/*
 * Writes the link between an external load circuit and a breaker to XML and reads it back.
 * WriteXml emits a header with ExternalLoadCircuitBreakerID and a version, then an
 * "externalloadcircuitbreaker" element holding three GUID children. ReadXml consumes the header
 * and those children in the same order. The ExternalLoadCircuit and Breaker objects themselves are
 * not written, only their IDs.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class ExternalLoadCircuitBreaker : CtXmlBase
    {
        #region Members and Properties

        private const string c_ExternalLoadCircuitBreaker = "externalloadcircuitbreaker";

        /// <summary>
        /// Element names shared by WriteXml and ReadXml, so both sides use identical text.
        /// </summary>
        private const String ExternalLoadCircuitIDTagName = "ExternalLoadCircuitID";
        private const String BreakerIDTagName = "BreakerID";

        public enum PropertyMembers
        {
            ExternalLoadCircuit,
            ExternalLoadCircuitBreakerID,
            Breaker
        }

        public ExternalLoadCircuit ExternalLoadCircuit { get; set; }
        public Breaker Breaker { get; set; }

        public Guid ExternalLoadCircuitID { get; set; }
        public Guid ExternalLoadCircuitBreakerID { get; set; }
        public Guid BreakerID { get; set; }

        #endregion

        #region Serialization

        /// <summary>
        /// Starts at 2 for a new object and is replaced by the header's version on read, so a round
        /// trip keeps the incoming version.
        /// </summary>
        Int32 m_nObjectVersion = 2;

        public override void WriteXml(XmlWriter writer)
        {
            String sId = Convert.ToString(ExternalLoadCircuitBreakerID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(c_ExternalLoadCircuitBreaker);

            writer.WriteElementString("ExternalLoadCircuitBreakerID", ExternalLoadCircuitBreakerID.ToString());
            writer.WriteElementString(ExternalLoadCircuitIDTagName, ExternalLoadCircuitID.ToString());
            writer.WriteElementString(BreakerIDTagName, BreakerID.ToString());

            writer.WriteEndElement();
        }

        /// <summary>
        /// An empty wrapper element is consumed and every ID is left unchanged. Otherwise each new
        /// Guid throws FormatException on text that is not a GUID. ReadElementString throws when
        /// the next element's name differs, so the three IDs must stay in WriteXml's order.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            Boolean isElementEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isElementEmpty)
            {
                return;
            }

            string strId;
            Int32 nVersion;
            BaseXmlSerializable.ReadXml(reader, out strId, out nVersion);
            m_nObjectVersion = nVersion;
            BreakerID = new Guid(strId);

            SetBaseFields(strId, nVersion);

            reader.ReadStartElement(c_ExternalLoadCircuitBreaker);

            ExternalLoadCircuitBreakerID = new Guid(reader.ReadElementString("ExternalLoadCircuitBreakerID"));
            ExternalLoadCircuitID = new Guid(reader.ReadElementString(ExternalLoadCircuitIDTagName));
            BreakerID = new Guid(reader.ReadElementString(BreakerIDTagName));

            reader.ReadEndElement();
        }

        #endregion
    }
}
