namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Serialization;
    using DomainObjects.DataObjects;
    using Base;
    using DomainObjects.DataHelpers;
    using DomainObjects.DataStores;
    using ExceptionHandling;

    /// <summary>
    /// <para>Represents a VisiTrace heat sink: Circuit > ConnectionName > ... > Node > Branch + HeatSink</para>
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.18020")]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://tempuri.org/VisiTraceImport.xsd")]
    public class HeatSink : IHeatSink
    {
        /// <summary>
        /// Makes a VisiTrace heat sink into a ProTrace entity.
        /// </summary>
        /// <param name="activeProject">The active project.</param>
        /// <param name="segment">The ProTrace segment.</param>
        /// <param name="referenceDataStore">The reference data database.</param>
        /// <returns>The VisiTrace exceptions that occurred (if any)</returns>
        public VisiTraceExceptionList Convert(DomainObjects.DataObjects.Project activeProject, DomainObjects.DataObjects.Segment segment, IReferenceDataStore referenceDataStore)
        {
            double pipeSize;

            var tvcone = new VisiTraceExceptionList();
            EnumAccessors.GetEntity(e_HeatSinkType, referenceDataStore);
            var calcType = 0;

            var segmentHeatSink = segment.DefaultSegment().SegmentHeatSinks.FirstOrDefault(shs => e_HeatSinkType == shs.HeatSinkPipeProperty.HeatSink.HeatSinkType.EnumValue);
            if (segmentHeatSink != null)
            {
                calcType = segmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkCableCalculation.ID;
            }

            var heatSinks = referenceDataStore.HeatSinks.SelectMany(hs => hs.HeatSinkPipeProperties_HeatSinkID).Where(hssp => e_HeatSinkType == hssp.HeatSink.HeatSinkType.EnumValue).Where(hssp => hssp.HeatSink.Unit.PipeMetric == activeProject.Unit.PipeMetric && hssp.HeatSink.Unit.GeneralMetric == activeProject.Unit.GeneralMetric);
            if (calcType != 0)
            {
                heatSinks = heatSinks.Where(hssp => hssp.HeatSink.HeatSinkCableCalculation.ID == calcType);
            }

            if (segment.PipeSize == null)
            {
                tvcone.Add(VisiTraceExceptionFactory.VisiTraceException(e_VisiTraceException.InvalidPipeSize, null, null, new System.Collections.Generic.List<string>() { segment.SegmentName }));
                return tvcone;
            } 
            if (!double.TryParse(PipeSize, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out pipeSize)) pipeSize = segment.PipeSize.NominalDiameter;

            var best = heatSinks.OrderBy(hspp => Math.Abs(hspp.PipeSize - pipeSize)).FirstOrDefault();

            var newEntity = new SegmentHeatSink { Segment = segment, SegmentHeatSinkID = Guid.NewGuid(), HeatSinkPipeProperty = best };
            switch (ItemElementName)
            {
                case ItemChoiceType.Quantity:
                    newEntity.Quantity = int.Parse(Item);
                    newEntity.SpecifySpacing = false;
                    break;
                case ItemChoiceType.SupportSpacing:
                    newEntity.SupportSpacing = double.Parse(Item, CultureInfo.InvariantCulture);
                    newEntity.SpecifySpacing = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return tvcone;
        }

        /// <summary>
        /// Gets the segment heat sink type.
        /// </summary>
        /// <value>The segment heat sink type.</value>
        public e_HeatSinkType e_HeatSinkType
        {
            get
            {
                switch (HeatSinkType)
                {
                    case HeatSinkHeatSinkType.Valve:
                        return e_HeatSinkType.Valve;
                    case HeatSinkHeatSinkType.Flanges:
                        return e_HeatSinkType.Flange;
                    case HeatSinkHeatSinkType.Pumps:
                        return e_HeatSinkType.Pump;
                    case HeatSinkHeatSinkType.Supports:
                        return e_HeatSinkType.Support;
                    default :
                        return e_HeatSinkType.Undefined;
                }
            }
        }

        /// <summary>
        /// Gets or sets the type of the heat sink.
        /// </summary>
        /// <value>The type of the heat sink.</value>
        public HeatSinkHeatSinkType HeatSinkType { get; set; }

        /// <summary>
        /// Gets or sets the size of the pipe.
        /// </summary>
        /// <value>The size of the pipe.</value>
        public string PipeSize { get; set; }

        /// <summary>
        /// Gets or sets the item.
        /// </summary>
        /// <value>The item.</value>
        [XmlElement("Quantity", typeof(string))]
        [XmlElement("SupportSpacing", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        /// <summary>
        /// Gets or sets the item element name.
        /// </summary>
        /// <value>The item element name.</value>
        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }
}
