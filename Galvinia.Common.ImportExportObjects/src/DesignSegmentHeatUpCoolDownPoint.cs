using System;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base.Serialization;
using System.Xml;
using System.Linq.Expressions;
using Galvinia.Common.Base.Serialization.Hidden;

using System.Collections.Generic;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Models;

namespace Galvinia.Common.ImportExportObjects.Models
{ 
    ///<summary>
    /// Name: DesignSegmentHeatUpCoolDownPoint
    /// </summary>
    public class DesignSegmentHeatUpCoolDownPoint : CtXmlBase 
    {
        private int m_nObjectVersion = 2;
        private const string mc_HUCDPoint = "DesignSegmentHeatUpCoolDownPoint";

        /// <summary>
        /// PropertyMembers 
        /// </summary>
        public enum PropertyMembers
        {
            DesignSegmentHeatUpCoolDownPointID,
            Temperature,
            Time,
            IsPhaseChangePoint,
            DesignSegment,
        }

        #region Public Properties

        /// <summary>
        /// Name: DesignSegmentHeatUpCoolDownPointID
        /// Type: Guid
        /// Description: DesignSegmentHeatUpCoolDownPointID property
        /// 
        /// </summary> 
        /// <value>>Guid</value> 
        public Guid DesignSegmentHeatUpCoolDownPointID { get; set; }
        
        /// <summary>
        /// Name: DesignSegmentID
        /// Type: Guid
        /// Description: DesignSegmentID property
        /// 
        /// </summary> 
        /// <value>>Guid</value> 
        public Guid DesignSegmentID { get; set; }
        
        /// <summary>
        /// Name: Temperature
        /// Type: Double
        /// Description: Temperature property
        /// 
        /// </summary> 
        /// <value>>Double</value> 
        public Double Temperature { get; set; }
        
        /// <summary>
        /// Name: Time
        /// Type: Double
        /// Description: Time property
        /// 
        /// </summary> 
        /// <value>>Double</value> 
        public Double Time { get; set; }
        
        /// <summary>
        /// Name: IsPhaseChangePoint
        /// Type: Boolean
        /// Description: IsPhaseChangePoint property
        /// 
        /// </summary> 
        /// <value>>Boolean</value> 
        public Boolean IsPhaseChangePoint { get; set; }
        
        #endregion

        #region Serialization
        public override void ReadXml(XmlReader reader)
        {

            // Capture emptiness before Read(): once the reader advances it reports on the next
            // node, and an empty element has no content to parse.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();

            if (isEmptyElement)
            {
                return;
            }

            string id = string.Empty;
            int version = 0;

            // Read the xml
            try {
                // Legacy data lacks the id/version header, so any failure here is swallowed;
                // version then stays 0 and the id keeps its prior value.
                BaseXmlSerializable.ReadXml(reader, out id, out version);
                DesignSegmentHeatUpCoolDownPointID = new Guid(id);
                SetBaseFields(id, version);
            }
            catch (Exception) {
                // laoding old legacy databases (v1.4 and before) don't have any of this info to set
            }

            // store the object version for later
            m_nObjectVersion = version;
            // Version 2 and later wrap fields in a named element; version 0 or 1 data instead
            // begins with a PropertyChangeEventsEnabled element whose value is discarded.
            if (m_nObjectVersion > 1)
            {
                reader.ReadStartElement(mc_HUCDPoint);
            }
            else
            {
                //load old legacy stuff
                reader.ReadElementString("PropertyChangeEventsEnabled");
            }

			// Falls back to the id from the header when the element is absent.
			DesignSegmentHeatUpCoolDownPointID = reader.ReadPropertyMember<Guid>(PropertyMembers.DesignSegmentHeatUpCoolDownPointID, DesignSegmentHeatUpCoolDownPointID);
			// Read by literal name, not through PropertyMembers; throws if the element is missing
			// or not a valid Guid.
			DesignSegmentID = new Guid(reader.ReadElementString("DesignSegmentID"));
			Temperature = reader.ReadPropertyMember<Double>(PropertyMembers.Temperature, Temperature);
			Time = reader.ReadPropertyMember<Double>(PropertyMembers.Time, Time);
			IsPhaseChangePoint = reader.ReadPropertyMember<Boolean>(PropertyMembers.IsPhaseChangePoint, IsPhaseChangePoint);

            // Sort out embededd entities

            if (m_nObjectVersion < 2)
            {
                // could have children
                GenericSerializer.DeserializeEntitySet<DesignSegment>(reader, (List<DesignSegment>)null);
            }

            // Only version 2 and later opened a wrapper element, so only they close one.
            if (m_nObjectVersion > 1)
            {
                reader.ReadEndElement();
            }   
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Invariant culture keeps the id text identical whatever the machine's locale.
            string endID = System.Convert.ToString(DesignSegmentHeatUpCoolDownPointID, System.Globalization.CultureInfo.InvariantCulture);

            // Writes whatever version was last read (default 2), but never below 2, since the
            // body always uses the version 2 layout.
            BaseXmlSerializable.WriteXml(writer, endID, Math.Max(m_nObjectVersion, 2));
            writer.WriteStartElement(mc_HUCDPoint);
            writer.WritePropertyMember<Guid>(PropertyMembers.DesignSegmentHeatUpCoolDownPointID, DesignSegmentHeatUpCoolDownPointID);
            writer.WriteElementString("DesignSegmentID", DesignSegmentID.ToString());
            writer.WritePropertyMember<Double>(PropertyMembers.Temperature, Temperature);
            writer.WritePropertyMember<Double>(PropertyMembers.Time, Time);
            writer.WritePropertyMember<Boolean>(PropertyMembers.IsPhaseChangePoint, IsPhaseChangePoint);
            writer.WriteEndElement();
        }

        #endregion
    }
}
