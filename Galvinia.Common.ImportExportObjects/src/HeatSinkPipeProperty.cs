/*
 * Several entity classes are turned into XML and back, all built on CtXmlBase. Each ReadXml first
 * checks for an empty wrapper element and steps past it. It then reads the object id and version
 * through BaseXmlSerializable.ReadXml and passes them to SetBaseFields. Next it enters the class's
 * own named element and reads the child elements strictly in sequence. Each WriteXml writes the
 * id/version header and the same children in the same order, so the read and write sequences must
 * be changed together. Panel is the only class whose layout depends on the stored version and that
 * nests a collection, its Breakers.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.ImportExportObjects.Interfaces;
using System.Collections.Generic;
using System.Globalization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Pipe-related dimensions of a heat sink, linked to it by HeatSinkID. PipeSize and
    /// MaxRecommendedLength are read with ReadPropertyMember, and every other value with
    /// TryReadPropertyMember, passing the current property value as the fallback.
    /// </summary>
    public class HeatSinkPipeProperty : CtXmlBase
    {
        /// <summary>
        /// ReadXml passes this name to SkipStringElement between FlangeDiameter and StemDiameter.
        /// No property holds this value, and WriteXml writes no element with this name.
        /// </summary>
        private const string c_FlangeThickness = "FlangeThickness";

        /// <summary>
        /// A new object starts at 1. ReadXml overwrites this with the version found in the stream
        /// and WriteXml writes whatever it holds, so a reread object writes back the version it was
        /// read with.
        /// </summary>
        private int m_nObjectVersion = 1;

        #region Private Constants
        private const string mc_HeatSinkPipeProperty = "heatsinkpipeproperty";
        private const string HeatSinkIDTagName = "HeatSinkID";
        #endregion

        /// <summary>
        /// Members passed to the PropertyMember read/write extensions to identify each value. The
        /// order of the reads and writes in the methods below, not the order of this enum, decides
        /// the XML layout.
        /// </summary>
        public enum PropertyMembers
        {
            HeatSinkPipePropertyID,
            HeaterLength,
            TotalWatts,
            EquivalentPipeLength,
            FaceToFaceDimension,
            FlangeDiameter,
            StemDiameter,
            FinThermalConductivity,
            SupportLength,
            SupportThickness,
            NotchLength,
            NotchDepth,
            MaxRecommendedLength,
            Deprecated,
            PipeSize,
            HeatSink,
        }

        /// <summary>
        /// Navigation property that is neither read nor written; only HeatSinkID is carried in the
        /// XML.
        /// </summary>
        public HeatSink HeatSink { get; set; }
        public Guid HeatSinkPipePropertyID { get; set; }
        /// <summary>
        /// Written as a plain "HeatSinkID" element using Guid.ToString, and parsed back with new
        /// Guid, which throws FormatException if the text is not a Guid.
        /// </summary>
        public Guid HeatSinkID { get; set; }
        public double PipeSize { get; set; }
        public double? HeaterLength { get; set; }
        public int? TotalWatts { get; set; }
        public double? EquivalentPipeLength { get; set; }
        public double? FaceToFaceDimension { get; set; }
        public double? FlangeDiameter { get; set; }
        public double? StemDiameter { get; set; }
        public double? FinThermalConductivity { get; set; }
        public double? SupportLength { get; set; }
        public double? SupportThickness { get; set; }
        public double? NotchLength { get; set; }
        public double? NotchDepth { get; set; }
        public double MaxRecommendedLength { get; set; }
        public bool Deprecated { get; set; }

        #region Implementation of IXmlSerializable

        /// <summary>
        /// Reads XML data and load the properties of the entity
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            // The flag must be captured before Read, because Read moves the reader to the next
            // node. For a self-closing element, Read steps past it and the method returns, leaving
            // every property at its prior value.
            var isEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isEmpty)
                return;

            string strID = string.Empty;
            int version = 0;
            // Yields the id text and version from the header written by
            // BaseXmlSerializable.WriteXml. new Guid throws FormatException if the id text is not
            // a Guid.
            BaseXmlSerializable.ReadXml(reader, out strID, out version);
            m_nObjectVersion = version;
            this.HeatSinkPipePropertyID = new Guid(strID);
            SetBaseFields(strID, version);
       
            // Throws XmlException unless the reader is on a "heatsinkpipeproperty" start element,
            // which is the element WriteXml opens.
            reader.ReadStartElement(mc_HeatSinkPipeProperty);
            HeatSinkID = new Guid(reader.ReadElementString(HeatSinkIDTagName));
            // The reads are positional and must follow the exact write order in WriteXml.
            // Reordering one side without the other misaligns every later element.
            PipeSize = reader.ReadPropertyMember(PropertyMembers.PipeSize, PipeSize);
            HeaterLength = reader.TryReadPropertyMember(PropertyMembers.HeaterLength, HeaterLength);
            TotalWatts = reader.TryReadPropertyMember(PropertyMembers.TotalWatts, TotalWatts);
            EquivalentPipeLength = reader.TryReadPropertyMember(PropertyMembers.EquivalentPipeLength, EquivalentPipeLength);
            FaceToFaceDimension = reader.TryReadPropertyMember(PropertyMembers.FaceToFaceDimension, FaceToFaceDimension);
            FlangeDiameter = reader.TryReadPropertyMember(PropertyMembers.FlangeDiameter, FlangeDiameter);
            // A FlangeThickness element sits between FlangeDiameter and StemDiameter in the read
            // order. Skipping it keeps the reader positioned for StemDiameter.
            reader.SkipStringElement(c_FlangeThickness);
            StemDiameter = reader.TryReadPropertyMember(PropertyMembers.StemDiameter, StemDiameter);
            FinThermalConductivity = reader.TryReadPropertyMember(PropertyMembers.FinThermalConductivity, FinThermalConductivity);
            SupportLength = reader.TryReadPropertyMember(PropertyMembers.SupportLength, SupportLength);
            SupportThickness = reader.TryReadPropertyMember(PropertyMembers.SupportThickness, SupportThickness);
            NotchLength = reader.TryReadPropertyMember(PropertyMembers.NotchLength, NotchLength);
            NotchDepth = reader.TryReadPropertyMember(PropertyMembers.NotchDepth, NotchDepth);
            MaxRecommendedLength = reader.ReadPropertyMember(PropertyMembers.MaxRecommendedLength, MaxRecommendedLength);
            // The current value of Deprecated is supplied as the fallback for this read, just like
            // the nullable members above.
            Deprecated = reader.TryReadPropertyMember(PropertyMembers.Deprecated, Deprecated);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the properties of an entity as XML data
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            // The id is formatted with the invariant culture, and the version comes from
            // m_nObjectVersion, so the header matches what ReadXml expects.
            string strObjectId = Convert.ToString(HeatSinkPipePropertyID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, strObjectId, m_nObjectVersion);

            // Element order here defines the layout that ReadXml consumes; adding or moving a
            // property needs the same change in both methods.
            writer.WriteStartElement(mc_HeatSinkPipeProperty);
            // Guid.ToString() gives the default hyphenated format, which new Guid in ReadXml
            // parses back.
            writer.WriteElementString(HeatSinkIDTagName, HeatSinkID.ToString());
            writer.WritePropertyMember(PropertyMembers.PipeSize, this.PipeSize);
            writer.WritePropertyMember(PropertyMembers.HeaterLength, this.HeaterLength);
            writer.WritePropertyMember(PropertyMembers.TotalWatts, this.TotalWatts);
            writer.WritePropertyMember(PropertyMembers.EquivalentPipeLength, this.EquivalentPipeLength);
            writer.WritePropertyMember(PropertyMembers.FaceToFaceDimension, this.FaceToFaceDimension);
            writer.WritePropertyMember(PropertyMembers.FlangeDiameter, this.FlangeDiameter);
            writer.WritePropertyMember(PropertyMembers.StemDiameter, this.StemDiameter);
            writer.WritePropertyMember(PropertyMembers.FinThermalConductivity, this.FinThermalConductivity);
            writer.WritePropertyMember(PropertyMembers.SupportLength, this.SupportLength);
            writer.WritePropertyMember(PropertyMembers.SupportThickness, this.SupportThickness);
            writer.WritePropertyMember(PropertyMembers.NotchLength, this.NotchLength);
            writer.WritePropertyMember(PropertyMembers.NotchDepth, this.NotchDepth);
            writer.WritePropertyMember(PropertyMembers.MaxRecommendedLength, this.MaxRecommendedLength);
            writer.WritePropertyMember(PropertyMembers.Deprecated, this.Deprecated);
            writer.WriteEndElement();
        }
        #endregion
    }

    /// <summary>
    /// Nominal size, thickness and actual inner and outer diameters for an insulation type
    /// referenced by InsulationTypeID. All four values are required on read: each is parsed with
    /// double.Parse, so a missing element or non-numeric text throws rather than falling back.
    /// </summary>
    public class InsulationDimension : CtXmlBase
    {
        #region Fields, Properties and Indexers

        /// <summary>
        /// Defaults to 1 and is replaced by the stream version on read; WriteXml writes it back
        /// unchanged.
        /// </summary>
        private int m_nObjectVersion = 1;

        #region Private Constants
        private const string mc_InsulationDimension = "insulationdimension";
        #endregion

        public enum PropertyMembers
        {
            InsulationDimensionID,
            NominalInsulationSize,
            Thickness,
            ActualInnerDiameter,
            ActualOuterDiameter,
            /// <summary>
            /// InsulationType names no property here; only the InsulationTypeID element is read and
            /// written.
            /// </summary>
            InsulationType,
        }

        public Guid InsulationDimensionID { get; set; }
        public Guid InsulationTypeID { get; set; }
        public double NominalInsulationSize { get; set; }
        public double Thickness { get; set; }
        public double ActualInnerDiameter { get; set; }
        public double ActualOuterDiameter { get; set; }

        #endregion
        
        #region Implementation of IXmlSerializable

        /// <summary>
        /// Reads XML data and load the properties of the entity
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            var isEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isEmpty)
                return;

            string strID = string.Empty;
            int version = 0;
            BaseXmlSerializable.ReadXml(reader, out strID, out version);
            m_nObjectVersion = version;
            this.InsulationDimensionID = new Guid(strID);
            SetBaseFields(strID, version);

            reader.ReadStartElement(mc_InsulationDimension);

            // The literal tag "InsulationTypeID" must match the one written in WriteXml.
            InsulationTypeID = new Guid(reader.ReadElementString("InsulationTypeID"));
            // The element name is the enum member's name, which matches the name WriteXml passes
            // through WritePropertyMember. Renaming an enum member therefore changes the tag and
            // breaks reading previously written data.
            NominalInsulationSize = double.Parse(reader.ReadElementString(PropertyMembers.NominalInsulationSize.ToString()), CultureInfo.InvariantCulture);
            Thickness = double.Parse(reader.ReadElementString(PropertyMembers.Thickness.ToString()), CultureInfo.InvariantCulture);
            ActualInnerDiameter = double.Parse(reader.ReadElementString(PropertyMembers.ActualInnerDiameter.ToString()), CultureInfo.InvariantCulture);
            // Invariant parsing means "2.5" reads as 2.5 even when the current culture uses a
            // comma as its decimal separator.
            ActualOuterDiameter = double.Parse(reader.ReadElementString(PropertyMembers.ActualOuterDiameter.ToString()), CultureInfo.InvariantCulture);
            
            // Closes the "insulationdimension" element; any extra child left unread before it
            // makes ReadEndElement throw.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the properties of an entity as XML data
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            string strObjectId = Convert.ToString(InsulationDimensionID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, strObjectId, m_nObjectVersion);

            writer.WriteStartElement(mc_InsulationDimension);

            writer.WriteElementString("InsulationTypeID", InsulationTypeID.ToString());
            // Each double is formatted as an invariant string before being written, to match the
            // invariant double.Parse in ReadXml. For example, 2.5 is written as "2.5", never
            // "2,5".
            writer.WritePropertyMember(PropertyMembers.NominalInsulationSize, NominalInsulationSize.ToString(CultureInfo.InvariantCulture));
            writer.WritePropertyMember(PropertyMembers.Thickness, Thickness.ToString(CultureInfo.InvariantCulture));
            writer.WritePropertyMember(PropertyMembers.ActualInnerDiameter, ActualInnerDiameter.ToString(CultureInfo.InvariantCulture));
            writer.WritePropertyMember(PropertyMembers.ActualOuterDiameter, ActualOuterDiameter.ToString(CultureInfo.InvariantCulture));
            
            writer.WriteEndElement();
        }
        #endregion
    }

    /// <summary>
    /// One temperature/thermal-conductivity pair for an insulation type referenced by
    /// InsulationTypeID.
    /// </summary>
    public class InsulationKValue : CtXmlBase
    {
        #region Fields, Properties and Indexers

        public const int MAX_KVALUE_PAIRS = 30;

        #region Private Constants
        private const string mc_InsulationKValue = "insulationkvalue";
        #endregion

        /// <summary>
        /// The version written in the header; 1 for new objects, replaced by the stream version on
        /// read.
        /// </summary>
        private int m_nObjectVersion = 1;

        public enum PropertyMembers
        {
            InsulationKValueID,
            KValueTemp,
            ThermalConductivity,
            InsulationType,
        }

        public Guid InsulationKValueID { get; set; }

        /// <summary>
        /// Navigation property that is not serialized; the link survives a round trip only through
        /// InsulationTypeID.
        /// </summary>
        public InsulationType InsulationType { get; set; }

        public Guid InsulationTypeID { get; set; }

        public int KValueTemp { get; set; }
        
        public double ThermalConductivity { get; set; }

        #endregion
        
        #region Implementation of IXmlSerializable

        /// <summary>
        /// Reads XML data and load the properties of the entity
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            var isEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isEmpty)
                return;

            string strID = string.Empty;
            int version = 0;
            BaseXmlSerializable.ReadXml(reader, out strID, out version);
            m_nObjectVersion = version;
            this.InsulationKValueID = new Guid(strID);
            SetBaseFields(strID, version);

            reader.ReadStartElement(mc_InsulationKValue);

            InsulationTypeID = new Guid(reader.ReadElementString("InsulationTypeID"));
            // KValueTemp goes through the generic ReadPropertyMember with the current value as
            // default. ThermalConductivity is read as raw element text and parsed invariantly, so
            // it must be present and numeric.
            KValueTemp = reader.ReadPropertyMember(PropertyMembers.KValueTemp, KValueTemp);
            ThermalConductivity = double.Parse(reader.ReadElementString(PropertyMembers.ThermalConductivity.ToString()), CultureInfo.InvariantCulture);

            reader.ReadEndElement();
            
        }

        /// <summary>
        /// Writes the properties of an entity as XML data
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            string strObjectId = Convert.ToString(InsulationKValueID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, strObjectId, m_nObjectVersion);

            writer.WriteStartElement(mc_InsulationKValue);

            writer.WriteElementString("InsulationTypeID", InsulationTypeID.ToString());
            // Both values are written as invariant-culture strings so that they read back the same
            // way under any current culture.
            writer.WritePropertyMember(PropertyMembers.KValueTemp, this.KValueTemp.ToString(CultureInfo.InvariantCulture));
            writer.WritePropertyMember(PropertyMembers.ThermalConductivity, this.ThermalConductivity.ToString(CultureInfo.InvariantCulture));

            writer.WriteEndElement();
        }
        #endregion
    }

    /// <summary>
    /// A point in a plane with an integer node type. Only the type, the X and Y coordinates and the
    /// id header are carried in the XML.
    /// </summary>
    public class Node : CtXmlBase
    {
        #region Fields, Properties and Indexers

        private int m_nObjectVersion = 1;

        #region Private Constants
        private const string mc_Node = "node";
        #endregion

        public enum PropertyMembers
        {
            NodeID,
            XLocation,
            YLocation,
            NodeType,
        }

        public Guid NodeID { get; set; }
        public int NodeTypeID { get; set; }
        public double XLocation { get; set; }
        public double YLocation { get; set; }

        /// <summary>
        /// The segment sets keyed by end node and start node are neither read nor written here;
        /// they are not restored by ReadXml.
        /// </summary>
        public EntitySet<Segment> Segments_NodeEndID { get; set; }
        public EntitySet<Segment> Segments_NodeStartID { get; set; }

        #endregion

        #region Implementation of IXmlSerializable

        /// <summary>
        /// Reads XML data and load the properties of the entity
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            var isEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isEmpty)
                return;

            string strID = string.Empty;
            int version = 0;
            BaseXmlSerializable.ReadXml(reader, out strID, out version);
            m_nObjectVersion = version;
            this.NodeID = new Guid(strID);
            SetBaseFields(strID, version);

            reader.ReadStartElement(mc_Node);

            // NodeTypeID is written as plain text and parsed with int.Parse, so a missing element
            // or non-integer text throws.
            NodeTypeID = int.Parse(reader.ReadElementString("NodeTypeID"), CultureInfo.InvariantCulture);
            XLocation = reader.ReadPropertyMember(PropertyMembers.XLocation, XLocation);
            YLocation = reader.ReadPropertyMember(PropertyMembers.YLocation, YLocation);

            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the properties of an entity as XML data
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            string strObjectId = Convert.ToString(NodeID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, strObjectId, m_nObjectVersion);

            writer.WriteStartElement(mc_Node);

            writer.WriteElementString("NodeTypeID", NodeTypeID.ToString());
            // Coordinates go through WritePropertyMember in the same X-then-Y order that ReadXml
            // reads them.
            writer.WritePropertyMember(PropertyMembers.XLocation, this.XLocation);
            writer.WritePropertyMember(PropertyMembers.YLocation, this.YLocation);

            writer.WriteEndElement();
        }
        #endregion
    }

    /// <summary>
    /// A named, time-stamped panel belonging to a project by ProjectID, with its Breakers
    /// serialized inside the panel element. Its XML layout depends on the version.
    /// </summary>
    public class Panel : CtXmlBase
    {
        #region Fields, Properties and Indexers

        /// <summary>
        /// New panels default to version 2, so they write the controller type and both size fields.
        /// A panel read from a version-1 stream keeps version 1 and writes back without them.
        /// </summary>
        private int m_nObjectVersion = 2;

        #region Private Constants
        private const string c_Panel = "panel";
        #endregion

        public enum PropertyMembers
        {
            PanelID,
            PanelName,
            LastModified,
            PanelOwner,
            Project,
            PanelControllerTypeID,
            TransformerSize,
            MainBreakerSize
        }

        /// <summary>
        /// Navigation data: Breakers is serialized as a nested set, but Project is not; only
        /// ProjectID is written.
        /// </summary>
        public List<Breaker> Breakers { get; set; }
        public Project Project { get; set; }
        public Guid PanelID { get; set; }
        public Guid ProjectID { get; set; }
        public string Name { get; set; }
        public DateTime LastModified { get; set; }
        
        public int? PanelControllerTypeID { get; set; }
        public double? TransformerSize { get; set; }
        public double? MainBreakerSize { get; set; }
        #endregion

        #region Implementation of IXmlSerializable

        /// <summary>
        /// Reads XML data and load the properties of the entity
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            var isEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isEmpty)
                return;
            
            string strID = string.Empty;
            int version = 0;
            BaseXmlSerializable.ReadXml(reader, out strID, out version);
            m_nObjectVersion = version;
            this.PanelID = new Guid(strID);
            SetBaseFields(strID, version);

            reader.ReadStartElement(c_Panel);
            
            ProjectID = new Guid(reader.ReadElementString("ProjectID"));
            // The tag for Name is the PanelName enum member, which matches the member WriteXml
            // uses.
            Name = reader.ReadPropertyMember(PropertyMembers.PanelName, Name);
            LastModified = reader.ReadPropertyMember(PropertyMembers.LastModified, LastModified);

            if(m_nObjectVersion >= 2)
            {
                // Only streams with version 2 or higher contain these three values. For a
                // version-1 stream, the reader moves straight from LastModified to the breakers
                // and the properties keep their prior values. The literals 1 and 0 are the
                // fallbacks passed to ReadPropertyMember. MainBreakerSize is read before
                // TransformerSize to match the write order, not the enum order.
                PanelControllerTypeID = reader.ReadPropertyMember(PropertyMembers.PanelControllerTypeID, (int)1);
                MainBreakerSize = reader.ReadPropertyMember(PropertyMembers.MainBreakerSize, (double)0);
                TransformerSize = reader.ReadPropertyMember(PropertyMembers.TransformerSize, (double)0);
            }

            // Resetting to an empty list first means that a null result from DeserializeEntitySet
            // leaves Breakers empty, rather than null or holding a stale list.
            Breakers = new List<Breaker>();

            // The typed null lets generic inference pick Breaker as the element type. The
            // collection is read after the scalar fields and before the panel's end element, where
            // WriteXml puts it.
            var breakers = GenericSerializer.DeserializeEntitySet(reader, (List<Breaker>)null);

            if (breakers != null)
            {
                Breakers = breakers;
            }
       
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the properties of an entity as XML data
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            string strObjectId = Convert.ToString(PanelID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, strObjectId, m_nObjectVersion);

            writer.WriteStartElement(c_Panel);

            writer.WriteElementString("ProjectID", ProjectID.ToString());
            writer.WritePropertyMember(PropertyMembers.PanelName, Name);
            writer.WritePropertyMember(PropertyMembers.LastModified, LastModified);

            // m_nObjectVersion is also the version written into the header above, so for versions
            // 1 and 2 the header and the presence of these three elements agree with what ReadXml
            // checks.
            if(m_nObjectVersion == 2)
            {
                writer.WritePropertyMember(PropertyMembers.PanelControllerTypeID, PanelControllerTypeID);
                writer.WritePropertyMember(PropertyMembers.MainBreakerSize, MainBreakerSize);
                writer.WritePropertyMember(PropertyMembers.TransformerSize, TransformerSize);
            }

            // Breakers are written inside the panel element after all scalar fields, matching the
            // position where ReadXml calls DeserializeEntitySet.
            GenericSerializer.Serialize(Breakers, writer);

            writer.WriteEndElement();
        }
        #endregion
    }

    /// <summary>
    /// Nominal and actual inner and outer diameters of a pipe of the type referenced by PipeTypeID.
    /// All values are required on read and round-trip as invariant-culture strings.
    /// </summary>
    public class PipeSize : CtXmlBase
    {
        #region Fields, Properties and Indexers

        private int m_nObjectVersion = 1;

        #region Private Constants
        private const string mc_PipeSize = "pipesize";
        #endregion

        public enum PropertyMembers
        {
            PipeSizeID,
            NominalDiameter,
            ActualInnerDiameter,
            ActualOuterDiameter,
            PipeType,
        }


        public Guid PipeSizeID { get; set; }
        public Guid PipeTypeID { get; set; }
        public double NominalDiameter { get; set; }
        public double ActualInnerDiameter { get; set; }
        public double ActualOuterDiameter { get; set; }

        /// <summary>
        /// Neither the segment set nor the PipeType navigation property is serialized; PipeType is
        /// restored only as PipeTypeID.
        /// </summary>
        public EntitySet<Segment> Segments_PipeSizeID { get; set; }
        public PipeType PipeType { get; set; }

        #endregion

        #region Implementation of IXmlSerializable

        /// <summary>
        /// Reads XML data and load the properties of the entity
        /// </summary>
        /// <param name="reader"></param>
        public override void ReadXml(XmlReader reader)
        {
            var isEmpty = reader.IsEmptyElement;
            reader.Read();

            if (isEmpty)
                return;

            string strID = string.Empty;
            int version = 0;
            BaseXmlSerializable.ReadXml(reader, out strID, out version);
            m_nObjectVersion = version;
            this.PipeSizeID = new Guid(strID);
            SetBaseFields(strID, version);

            reader.ReadStartElement(mc_PipeSize);

            PipeTypeID = new Guid(reader.ReadElementString("PipeTypeID"));
            // Each diameter element is named after its enum member and parsed invariantly, so
            // renaming a member or writing in a culture-specific format breaks reading.
            NominalDiameter = double.Parse(reader.ReadElementString(PropertyMembers.NominalDiameter.ToString()), CultureInfo.InvariantCulture);
            ActualInnerDiameter = double.Parse(reader.ReadElementString(PropertyMembers.ActualInnerDiameter.ToString()), CultureInfo.InvariantCulture);
            ActualOuterDiameter = double.Parse(reader.ReadElementString(PropertyMembers.ActualOuterDiameter.ToString()), CultureInfo.InvariantCulture);

            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the properties of an entity as XML data
        /// </summary>
        /// <param name="writer"></param>
        public override void WriteXml(XmlWriter writer)
        {
            string strObjectId = Convert.ToString(PipeSizeID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, strObjectId, m_nObjectVersion);

            writer.WriteStartElement(mc_PipeSize);

            writer.WriteElementString("PipeTypeID", PipeTypeID.ToString());
            // Diameters are preformatted with the invariant culture, in the same order that
            // ReadXml parses them.
            writer.WritePropertyMember(PropertyMembers.NominalDiameter, NominalDiameter.ToString(CultureInfo.InvariantCulture));
            writer.WritePropertyMember(PropertyMembers.ActualInnerDiameter, ActualInnerDiameter.ToString(CultureInfo.InvariantCulture));
            writer.WritePropertyMember(PropertyMembers.ActualOuterDiameter, ActualOuterDiameter.ToString(CultureInfo.InvariantCulture));

            writer.WriteEndElement();
        }
        #endregion
    }
}
