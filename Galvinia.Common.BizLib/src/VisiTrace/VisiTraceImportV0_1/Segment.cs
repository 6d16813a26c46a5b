#pragma warning disable 1591

namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1 {
    using System.Xml.Serialization;
    using Galvinia.Common.DomainObjects.DataObjects;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/VisiTraceImport.xsd")]
    public class Segment : ISegment {
        
        private string segmentNameField;
        
        private double pipeSizeField;
        
        private double pipeLengthField;
        
        private double miscAllowanceField;
        
        private bool miscAllowanceFieldSpecified;
        
        private string customerLineNumberField;
        
        private string drawingNumberField;
        
        private string drawingSheetField;
        
        private string drawingSheetsField;
        
        private double orderField;
        
        private bool orderFieldSpecified;
        
        private Node endNodeField;
        
        private HeatSink[] heatSinkField;
        
        private bool sensingSegmentField;
        
        private bool sensingSegmentFieldSpecified;
        
        public Galvinia.Common.BizLib.VisiTrace.ExceptionHandling.VisiTraceExceptionList Convert(
                    Galvinia.Common.DomainObjects.DataObjects.Project activeProject, 
                    Galvinia.Common.DomainObjects.DataObjects.Connection connection, 
                    Galvinia.Common.DomainObjects.DataStores.IReferenceDataStore referenceDataStore, 
                    Galvinia.Common.DomainObjects.DataObjects.Node parentNode,
                    ref int order,
                    bool isLoop = false) {

            var returnList = new Galvinia.Common.BizLib.VisiTrace.ExceptionHandling.VisiTraceExceptionList();
            var newEndNode = isLoop ? Galvinia.Common.DomainObjects.DataObjects.Node.GetNewNodeOfNodeType(Galvinia.Common.Base.e_NodeType.Loop, referenceDataStore) : Galvinia.Common.DomainObjects.DataObjects.Node.GetNewNodeOfNodeType(EndNode.e_NodeType, referenceDataStore);
            var newSegment = Galvinia.Common.BizLib.EntityFactory.SegmentFactory.AddSegment(
                connection,
                referenceDataStore,
                parentNode,
                newEndNode
                );
            newSegment.SegmentName = SegmentName;
            newSegment.PipeType = newSegment.DefaultSegment().PipeType;
            newSegment.PipeSize = Galvinia.Common.DomainObjects.DataObjects.PipeSize.GetPipeSizeByNominalDiameterAndPipeTypeID(PipeSize, newSegment.PipeType.ID, referenceDataStore);
            newSegment.PipeLength = PipeLength;
            newSegment.MiscAllowance = MiscAllowanceSpecified ? MiscAllowance : newSegment.DefaultSegment().MiscAllowance;
            newSegment.CustomerLineNumber = CustomerLineNumber;
            newSegment.DrawingNumber = DrawingNumber;
            newSegment.DrawingSheet = int.TryParse(DrawingSheet, out int sheet) ? (int?)sheet : null;
            newSegment.SegmentOrder = OrderSpecified ? (int)Order : order++;
            newSegment.DrawingSheets = int.TryParse(DrawingSheets, out int sheets) ? (int?)sheets : null;
            if (SensingSegmentSpecified) {
                newSegment.IsTemperatureSensingSegment = SensingSegment;
            }


            connection.MinAmbientTemp = connection.DefaultConnection().MinAmbientTemp;
            connection.MaxAmbientTemp = connection.DefaultConnection().MaxAmbientTemp;
            connection.StartUpAmbientTemp = connection.DefaultConnection().StartUpAmbientTemp;
            newSegment.InsulationSize = newSegment.DefaultSegment().InsulationSize;
            newSegment.WeatherBarrier = newSegment.DefaultSegment().WeatherBarrier;
            newSegment.Cable = newSegment.DefaultSegment().Cable;
            connection.ChemicalExposure = connection.DefaultConnection().ChemicalExposure;
            connection.Wind = connection.DefaultConnection().Wind;
            newSegment.SafetyFactor = newSegment.DefaultSegment().SafetyFactor;
            newSegment.TerminationAllowance = newSegment.DefaultSegment().TerminationAllowance;
            newSegment.ConstructionAllowance = newSegment.DefaultSegment().ConstructionAllowance;
            newSegment.AdditionalPowerRequired = newSegment.DefaultSegment().AdditionalPowerRequired;
            newSegment.IsCableUserSelected = newSegment.DefaultSegment().IsCableUserSelected;
            newSegment.Module = newSegment.DefaultSegment().Module;
            newSegment.WorkPackage = newSegment.DefaultSegment().WorkPackage;
            newSegment.Area = newSegment.DefaultSegment().Area;
            newSegment.TagNumber = newSegment.DefaultSegment().TagNumber;
            newSegment.PipeTouchingInsulationType = newSegment.DefaultSegment().PipeTouchingInsulationType;
            newSegment.PipeTouchingInsulationDimension = newSegment.DefaultSegment().PipeTouchingInsulationDimension;
            newSegment.NonPipeTouchingInsulationType = newSegment.DefaultSegment().NonPipeTouchingInsulationType;
            newSegment.NonPipeTouchingInsulationDimension = newSegment.DefaultSegment().NonPipeTouchingInsulationDimension;
            newSegment.ResetInsulationByPipeSize();

            if (this.HeatSink != null) { 
                foreach (var heatsink in this.HeatSink)
                    returnList.Add(heatsink.Convert(activeProject, newSegment, referenceDataStore));
            }
            foreach (var segment in this.EndNode.ChildSegments) {
                returnList.Add(segment.Convert(activeProject, connection, referenceDataStore, newEndNode, ref order));
                order++;
            }

            if (this.EndNode.LoopSegment != null) {
                returnList.Add(this.EndNode.LoopSegment.Convert(activeProject, connection, referenceDataStore, newEndNode, ref order, true));
                order++;
            }


            return returnList;
        }

        /// <remarks/>
        public string SegmentName {
            get {
                return this.segmentNameField;
            }
            set {
                this.segmentNameField = value;
            }
        }
        
        /// <remarks/>
        public double PipeSize {
            get {
                return this.pipeSizeField;
            }
            set {
                this.pipeSizeField = value;
            }
        }
        
        /// <remarks/>
        public double PipeLength {
            get {
                return this.pipeLengthField;
            }
            set {
                this.pipeLengthField = value;
            }
        }
        
        /// <remarks/>
        public double MiscAllowance {
            get {
                return this.miscAllowanceField;
            }
            set {
                this.miscAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MiscAllowanceSpecified {
            get {
                return this.miscAllowanceFieldSpecified;
            }
            set {
                this.miscAllowanceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string CustomerLineNumber {
            get {
                return this.customerLineNumberField;
            }
            set {
                this.customerLineNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DrawingNumber {
            get {
                return this.drawingNumberField;
            }
            set {
                this.drawingNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DrawingSheet {
            get {
                return this.drawingSheetField;
            }
            set {
                this.drawingSheetField = value;
            }
        }
        
        /// <remarks/>
        public string DrawingSheets {
            get {
                return this.drawingSheetsField;
            }
            set {
                this.drawingSheetsField = value;
            }
        }
        
        /// <remarks/>
        public double Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderSpecified {
            get {
                return this.orderFieldSpecified;
            }
            set {
                this.orderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public Node EndNode {
            get {
                return this.endNodeField;
            }
            set {
                this.endNodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HeatSink")]
        public HeatSink[] HeatSink {
            get {
                return this.heatSinkField;
            }
            set {
                this.heatSinkField = value;
            }
        }
        
        /// <remarks/>
        public bool SensingSegment {
            get {
                return this.sensingSegmentField;
            }
            set {
                this.sensingSegmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SensingSegmentSpecified {
            get {
                return this.sensingSegmentFieldSpecified;
            }
            set {
                this.sensingSegmentFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
