using System;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base.Serialization;
using System.Xml;
using System.Linq.Expressions;
using Galvinia.Common.Base.Serialization.Hidden;

using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.ImportExportObjects.Models
{ 
    ///<summary>
    /// Name: DesignSegmentMIQHeater
    /// </summary>
    public class DesignSegmentMIQHeater : CtXmlBase 
    {
        private int m_nObjectVersion = 1;
        private const string mc_DesignSegmentMIQHeater = "designsegmentmiqheater";

        /// <summary>
        /// PropertyMembers 
        /// </summary>
        public enum PropertyMembers
        {
            DesignSegmentMIQHeaterID,
            DesignMIQHeater,
            DesignSegment,
        }

        #region Public Properties

        /// <summary>
        /// Name: DesignMIQHeater
        /// Type: DesignMIQHeater
        /// Description: DesignMIQHeater property
        /// 
        /// </summary> 
        /// <value>>DesignMIQHeater</value> 
        public DesignMIQHeater DesignMIQHeater { get; set; }
        
        /// <summary>
        /// Name: DesignSegment
        /// Type: DesignSegment
        /// Description: DesignSegment property
        /// 
        /// </summary> 
        /// <value>>DesignSegment</value> 
        public DesignSegment DesignSegment { get; set; }
        
        /// <summary>
        /// Name: DesignSegmentMIQHeaterID
        /// Type: Guid
        /// Description: DesignSegmentMIQHeaterID property
        /// 
        /// </summary> 
        /// <value>>Guid</value> 
        public Guid DesignSegmentMIQHeaterID {get;set;}

        /// <summary>
        /// Name: DesignMIQHeaterID
        /// Type: Guid
        /// Description: DesignMIQHeaterID property
        /// 
        /// </summary> 
        /// <value>>Guid</value> 
        public Guid DesignMIQHeaterID {get;set;}

        /// <summary>
        /// Name: DesignSegmentID
        /// Type: Guid
        /// Description: DesignSegmentID property
        /// 
        /// </summary> 
        /// <value>>Guid</value> 
        public Guid DesignSegmentID {get;set;}
        #endregion	

        #region Serialization
        public override void ReadXml(XmlReader reader)
        {
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();

            if (isEmptyElement)
            {
               return;
            }

            string id = string.Empty;
            int version = 0;

            // Read the xml
            BaseXmlSerializable.ReadXml(reader, out id, out version);        

            // store the object version for later
            m_nObjectVersion = version;
            // Unlike the curve point, a missing or malformed header is not tolerated: bad id text
            // throws here.
            DesignSegmentMIQHeaterID = new Guid(id);
            SetBaseFields(id, version);

			// Load the start element
			reader.ReadStartElement(mc_DesignSegmentMIQHeater);

			// Fields must appear in this order; ReadElementString throws on any other element
			// name.
			DesignMIQHeaterID = new Guid(reader.ReadElementString("DesignMIQHeaterID"));
			DesignSegmentID = new Guid(reader.ReadElementString("DesignSegmentID"));
		
			// Read the end element
            reader.ReadEndElement();
        }

        /// <summary>
        /// The element name is lowercase, and XML names are case sensitive, so readers must match
        /// it exactly.
        /// </summary>
        public override void WriteXml(XmlWriter writer)
        {
            string id = System.Convert.ToString(DesignSegmentMIQHeaterID, System.Globalization.CultureInfo.InvariantCulture);

            // Only the two foreign-key ids are written; the DesignMIQHeater and DesignSegment
            // objects are not serialized and are never set by ReadXml.
            BaseXmlSerializable.WriteXml(writer, id, m_nObjectVersion);
		    writer.WriteStartElement(mc_DesignSegmentMIQHeater);
			
			writer.WriteElementString("DesignMIQHeaterID", DesignMIQHeaterID.ToString());
			writer.WriteElementString("DesignSegmentID", DesignSegmentID.ToString());
		
            writer.WriteEndElement();
        }
        #endregion
    }
}
