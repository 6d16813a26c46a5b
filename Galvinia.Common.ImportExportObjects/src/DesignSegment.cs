/*
 * Serializes one design segment to and from XML: its heat-loss, allowance, temperature and
 * insulation figures, plus three child collections. WriteXml writes the id and object version
 * through BaseXmlSerializable, then a designsegment element whose children follow a fixed order,
 * then the format arguments, heater sets and MIQ heaters through GenericSerializer. ReadXml reads
 * the same sequence strictly in order, so the two methods must change together. The version read
 * back is kept in m_nObjectVersion, so a re-written object keeps the layout of the version it was
 * read with.
 */
using System;
using System.Data.Linq;
using System.Globalization;

using Newtonsoft.Json;

using Galvinia.Common.Base.Utils;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using System.Xml;

namespace Galvinia.Common.ImportExportObjects.Models
{   
    public class DesignSegment : CtXmlBase
    {
        /// <summary>
        /// Member names double as XML element names: the HasDesignTemperatureValues check in
        /// ReadXml compares the reader's current element name with the member's ToString, so
        /// renaming that member changes which element is matched in stored documents.
        /// </summary>
        public enum PropertyMembers
        {
            HeatLoss,
            TotalCable,
            ValveAllowance,
            SupportAllowance,
            FlangeAllowance,
            PumpAllowance,
            MiscellaneousAllowance,
            TerminationAllowance,
            ConstructionAllowance,
            AdditionalPowerAllowance,
            PowerOutput,
            SpiralRatio,
            TraceRatioPerHeaterSet,
            NumberOfHeaterSets,
            OperatingCableTemp,
            OperatingCableTempHigh,
            OperatingPipeTemp,
            OperatingPipeTempHigh,
            MaxPipeTemp,
            MaxCableTemp,
            PipeTouchingInsulationMeanTemp,
            PipeTouchingInsulationKValue,
            NonPipeTouchingInsulationMeanTemp,
            NonPipeTouchingInsulationKValue,
            CanUsePowerOutputLimitedTerminator,
            HasDesignTemperatureValues,
            Cable,
            DesignError,
            InsulationDimension,
            Segment,


        };

        /// <summary>
        /// Version stamped on objects built in code; version 2 adds the ConstructionAllowance
        /// element. ReadXml overwrites it with the version found in the document.
        /// </summary>
        private int m_nObjectVersion = 2;


        /// <summary>
        /// Name of the element that wraps the property values, written by WriteXml and required by
        /// ReadStartElement in ReadXml.
        /// </summary>
        private const string mc_DesignSegment = "designsegment";        

        public InsulationDimension InsulationDimension { get; set; }

        public Segment Segment { get; set; }

        /// <summary>
        /// The JSON name differs from the property name, and the same value is the id passed to
        /// BaseXmlSerializable in the XML form.
        /// </summary>
        [JsonProperty("DesignSegmentID")]
        public Guid SegmentID { get; set; }

        public int DesignErrorID { get; set; }

        public double HeatLoss { get; set; }

        public double TotalCable { get; set; }

        public double ValveAllowance { get; set; }

        public double SupportAllowance { get; set; }

        public double FlangeAllowance { get; set; }

        public double PumpAllowance { get; set; }

        public double MiscellaneousAllowance { get; set; }

        public double TerminationAllowance { get; set; }

        public double ConstructionAllowance { get; set; }

        public double AdditionalPowerAllowance { get; set; }

        public int? SelectedCableID { get; set; }

        public double PowerOutput { get; set; }

        public double SpiralRatio { get; set; }

        public int TraceRatioPerHeaterSet { get; set; }

        public int NumberOfHeaterSets { get; set; }

        public double OperatingCableTemp { get; set; }

        public double? OperatingCableTempHigh { get; set; }

        public double OperatingPipeTemp { get; set; }

        public double? OperatingPipeTempHigh { get; set; }

        public double MaxPipeTemp { get; set; }

        public double MaxCableTemp { get; set; }

        public Guid? ChosenInsulationDimensionID { get; set; }

        public double PipeTouchingInsulationMeanTemp { get; set; }

        public double PipeTouchingInsulationKValue { get; set; }

        public double? NonPipeTouchingInsulationMeanTemp { get; set; }

        public double? NonPipeTouchingInsulationKValue { get; set; }

        public bool? CanUsePowerOutputLimitedTerminator { get; set; }

        public bool HasDesignTemperatureValues { get; set; }

        /// <summary>
        /// Initialised so that WriteXml can serialize a newly built object without null
        /// collections; ReadXml replaces all three sets.
        /// </summary>
        public EntitySet<DesignSegmentFormatArgument> DesignSegmentFormatArguments { get; set; } = new EntitySet<DesignSegmentFormatArgument>();
        public EntitySet<DesignSegmentHeaterSet> DesignSegmentHeaterSets { get; set; } = new EntitySet<DesignSegmentHeaterSet>();
        public EntitySet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters { get; set; } = new EntitySet<DesignSegmentMIQHeater>();


        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read, because after Read the reader sits on the next node and
            // IsEmptyElement no longer describes this element.
            bool bIsEmptyElement = reader.IsEmptyElement;

            reader.Read();

            // An empty element carries no data, so every property keeps its current value and
            // m_nObjectVersion stays as it was.
            if (bIsEmptyElement == true)
                return;

            string sId = string.Empty;
            // The start value is never used, since the called method must assign an out argument.
            int nObjectVersion = 1;

            BaseXmlSerializable.ReadXml(reader, out sId, out nObjectVersion);

            m_nObjectVersion = nObjectVersion;            
            // The serialized id becomes the segment's Guid; the Guid constructor throws
            // FormatException if the text is not a Guid.
            SegmentID = new Guid(sId);

            SetBaseFields(sId, nObjectVersion);

            reader.ReadStartElement(mc_DesignSegment);

            // Parsed with the invariant culture; ReadElementString needs the element to be
            // present, and non-numeric text makes int.Parse throw.
            DesignErrorID = int.Parse(reader.ReadElementString("DesignErrorID"), CultureInfo.InvariantCulture);

            // From here on, each element is read in the exact order WriteXml writes it; swapping
            // two lines on one side makes the reads no longer line up with the written elements.
            HeatLoss = reader.ReadPropertyMember<double>(PropertyMembers.HeatLoss, HeatLoss);
            TotalCable = reader.ReadPropertyMember<double>(PropertyMembers.TotalCable, TotalCable);
            ValveAllowance = reader.ReadPropertyMember<double>(PropertyMembers.ValveAllowance, ValveAllowance);
            SupportAllowance = reader.ReadPropertyMember<double>(PropertyMembers.SupportAllowance, SupportAllowance);
            FlangeAllowance = reader.ReadPropertyMember<double>(PropertyMembers.FlangeAllowance, FlangeAllowance);
            PumpAllowance = reader.ReadPropertyMember<double>(PropertyMembers.PumpAllowance, PumpAllowance);
            MiscellaneousAllowance = reader.ReadPropertyMember<double>(PropertyMembers.MiscellaneousAllowance, MiscellaneousAllowance);
            TerminationAllowance = reader.ReadPropertyMember<double>(PropertyMembers.TerminationAllowance, TerminationAllowance);
            // A version 1 document has no ConstructionAllowance element, so the read is skipped
            // and the property keeps its current value. Because m_nObjectVersion is now 1,
            // WriteXml also leaves the element out: the check 1 >= 2 fails on both sides.
            if (nObjectVersion >= 2)
                ConstructionAllowance = reader.ReadPropertyMember<double>(PropertyMembers.ConstructionAllowance, ConstructionAllowance);
            AdditionalPowerAllowance = reader.ReadPropertyMember<double>(PropertyMembers.AdditionalPowerAllowance, AdditionalPowerAllowance);
            // Kept as a plain element rather than a property member; the nullable ID is written
            // with its ToString and turned back with FromStringToNullableInt.
            SelectedCableID = reader.ReadElementString("SelectedCableID").FromStringToNullableInt();
            PowerOutput = reader.ReadPropertyMember<double>(PropertyMembers.PowerOutput, PowerOutput);
            SpiralRatio = reader.ReadPropertyMember<double>(PropertyMembers.SpiralRatio, SpiralRatio);
            TraceRatioPerHeaterSet = reader.ReadPropertyMember<int>(PropertyMembers.TraceRatioPerHeaterSet, TraceRatioPerHeaterSet);
            NumberOfHeaterSets = reader.ReadPropertyMember<int>(PropertyMembers.NumberOfHeaterSets, NumberOfHeaterSets);
            OperatingCableTemp = reader.ReadPropertyMember<double>(PropertyMembers.OperatingCableTemp, OperatingCableTemp);
            OperatingCableTempHigh = reader.TryReadPropertyMember<double>(PropertyMembers.OperatingCableTempHigh, OperatingCableTempHigh);
            OperatingPipeTemp = reader.ReadPropertyMember<double>(PropertyMembers.OperatingPipeTemp, OperatingPipeTemp);
            OperatingPipeTempHigh = reader.TryReadPropertyMember<double>(PropertyMembers.OperatingPipeTempHigh, OperatingPipeTempHigh);
            MaxPipeTemp = reader.ReadPropertyMember<double>(PropertyMembers.MaxPipeTemp, MaxPipeTemp);
            // HasDesignTemperatureValues is optional in the input, so the reader is first checked
            // to be on an element with that exact name. When a document lacks it, the flag is set
            // to true rather than left at false.
            if (reader.NodeType == XmlNodeType.Element && reader.Name == PropertyMembers.HasDesignTemperatureValues.ToString())
                HasDesignTemperatureValues = reader.ReadPropertyMember<bool>(PropertyMembers.HasDesignTemperatureValues, HasDesignTemperatureValues);
            else
                HasDesignTemperatureValues = true;

            // Written from the nullable Guid's ToString and converted back here with
            // FromStringToNullableGuid.
            ChosenInsulationDimensionID = reader.ReadElementString("ChosenInsulationDimensionID").FromStringToNullableGuid();
            CanUsePowerOutputLimitedTerminator = reader.TryReadPropertyMember<bool>(PropertyMembers.CanUsePowerOutputLimitedTerminator, CanUsePowerOutputLimitedTerminator);
            MaxCableTemp = reader.ReadPropertyMember<double>(PropertyMembers.MaxCableTemp, MaxCableTemp);
            NonPipeTouchingInsulationKValue = reader.TryReadPropertyMember<double>(PropertyMembers.NonPipeTouchingInsulationKValue, NonPipeTouchingInsulationKValue);
            NonPipeTouchingInsulationMeanTemp = reader.TryReadPropertyMember<double>(PropertyMembers.NonPipeTouchingInsulationMeanTemp, NonPipeTouchingInsulationMeanTemp);
            PipeTouchingInsulationKValue = reader.ReadPropertyMember<double>(PropertyMembers.PipeTouchingInsulationKValue, PipeTouchingInsulationKValue);
            PipeTouchingInsulationMeanTemp = reader.ReadPropertyMember<double>(PropertyMembers.PipeTouchingInsulationMeanTemp, PipeTouchingInsulationMeanTemp);

            // Fresh sets replace the old ones before Assign, so any reference held to a previous
            // set no longer sees this object's children.
            DesignSegmentFormatArguments = new EntitySet<DesignSegmentFormatArgument>();
            DesignSegmentHeaterSets = new EntitySet<DesignSegmentHeaterSet>();
            DesignSegmentMIQHeaters = new EntitySet<DesignSegmentMIQHeater>();

            // The three collections follow the scalar elements in the order format arguments,
            // heater sets, MIQ heaters, the same order WriteXml uses.
            DesignSegmentFormatArguments.Assign(GenericSerializer.DeserializeEntitySet<DesignSegmentFormatArgument>(reader));
            DesignSegmentHeaterSets.Assign(GenericSerializer.DeserializeEntitySet<DesignSegmentHeaterSet>(reader));
            DesignSegmentMIQHeaters.Assign(GenericSerializer.DeserializeEntitySet<DesignSegmentMIQHeater>(reader));

            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Convert.ToString with the invariant culture gives the Guid's standard hyphenated
            // form, which ReadXml turns back with new Guid.
            string sId = Convert.ToString(SegmentID, CultureInfo.InvariantCulture);
            // The id and version go out ahead of the designsegment element, mirroring the
            // BaseXmlSerializable.ReadXml call that ReadXml makes before ReadStartElement.
            BaseXmlSerializable.WriteXml(writer, sId, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegment);

            writer.WriteElementString("DesignErrorID", DesignErrorID.ToString());
            writer.WritePropertyMember<double>(PropertyMembers.HeatLoss, HeatLoss);
            writer.WritePropertyMember<double>(PropertyMembers.TotalCable, TotalCable);
            writer.WritePropertyMember<double>(PropertyMembers.ValveAllowance, ValveAllowance);
            writer.WritePropertyMember<double>(PropertyMembers.SupportAllowance, SupportAllowance);
            writer.WritePropertyMember<double>(PropertyMembers.FlangeAllowance, FlangeAllowance);
            writer.WritePropertyMember<double>(PropertyMembers.PumpAllowance, PumpAllowance);
            writer.WritePropertyMember<double>(PropertyMembers.MiscellaneousAllowance, MiscellaneousAllowance);
            writer.WritePropertyMember<double>(PropertyMembers.TerminationAllowance, TerminationAllowance);
            // Written only for version 2 and later, matching what ReadXml expects for the
            // stamped version.
            if (m_nObjectVersion >= 2)
                writer.WritePropertyMember<double>(PropertyMembers.ConstructionAllowance, ConstructionAllowance);
            writer.WritePropertyMember<double>(PropertyMembers.AdditionalPowerAllowance, AdditionalPowerAllowance);
            // The nullable ID is written as text, which ReadXml reads back as a nullable with
            // FromStringToNullableInt.
            writer.WriteElementString("SelectedCableID", SelectedCableID.ToString());
            writer.WritePropertyMember<double>(PropertyMembers.PowerOutput, PowerOutput);
            writer.WritePropertyMember<double>(PropertyMembers.SpiralRatio, SpiralRatio);
            writer.WritePropertyMember<int>(PropertyMembers.TraceRatioPerHeaterSet, TraceRatioPerHeaterSet);
            writer.WritePropertyMember<int>(PropertyMembers.NumberOfHeaterSets, NumberOfHeaterSets);
            writer.WritePropertyMember<double>(PropertyMembers.OperatingCableTemp, OperatingCableTemp);
            // Nullable values go through the same generic writer; ReadXml reads them back with
            // TryReadPropertyMember.
            writer.WritePropertyMember<double>(PropertyMembers.OperatingCableTempHigh, OperatingCableTempHigh);
            writer.WritePropertyMember<double>(PropertyMembers.OperatingPipeTemp, OperatingPipeTemp);
            writer.WritePropertyMember<double>(PropertyMembers.OperatingPipeTempHigh, OperatingPipeTempHigh);
            writer.WritePropertyMember<double>(PropertyMembers.MaxPipeTemp, MaxPipeTemp);
            // Written on every call, though ReadXml treats the element as optional and falls back
            // to true when it is absent.
            writer.WritePropertyMember<bool>(PropertyMembers.HasDesignTemperatureValues, HasDesignTemperatureValues);
            writer.WriteElementString("ChosenInsulationDimensionID", ChosenInsulationDimensionID.ToString());
            writer.WritePropertyMember<bool>(PropertyMembers.CanUsePowerOutputLimitedTerminator, CanUsePowerOutputLimitedTerminator);
            writer.WritePropertyMember<double>(PropertyMembers.MaxCableTemp, MaxCableTemp);
            writer.WritePropertyMember<double>(PropertyMembers.NonPipeTouchingInsulationKValue, NonPipeTouchingInsulationKValue);
            writer.WritePropertyMember<double>(PropertyMembers.NonPipeTouchingInsulationMeanTemp, NonPipeTouchingInsulationMeanTemp);
            writer.WritePropertyMember<double>(PropertyMembers.PipeTouchingInsulationKValue, PipeTouchingInsulationKValue);
            writer.WritePropertyMember<double>(PropertyMembers.PipeTouchingInsulationMeanTemp, PipeTouchingInsulationMeanTemp);

            // Must stay after all scalar elements and in this order, because ReadXml deserializes
            // the three sets in the same sequence.
            GenericSerializer.Serialize(DesignSegmentFormatArguments, writer);
            GenericSerializer.Serialize(DesignSegmentHeaterSets, writer);
            GenericSerializer.Serialize(DesignSegmentMIQHeaters, writer);

            // Closes designsegment; the id and version written before it stay outside this
            // element.
            writer.WriteEndElement();
        }
    }
}
