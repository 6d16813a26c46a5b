/*
 * Holds the inputs and results of a heat-tracing design for one Segment and exposes them in the
 * project's display units. Each quantity is stored as a ...Imperial value, and a matching getter
 * converts it on each read, using the unit settings reached through Segment.Circuit.Project. Error
 * state is kept as an error number plus optional format arguments and is turned into a localized
 * message on request. Heat-up and cool-down curves, cable choice and heat-sink designs are held by
 * reference. Clone copies the serializable values through an XML round trip and then copies the
 * ignored references by hand.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;


namespace Galvinia.Common.BizLib.PhysicsProvider
{
    /// <summary>
    /// Abstract base for segment calculations; subclasses supply the concrete calculation and must
    /// be XML-serializable for Clone to work.
    /// </summary>
    [Serializable]
    public abstract class Calculations:ICloneable,ISegmentCalculations
    {
        #region Protected Properties

        /// <summary>
        /// The three unit getters re-read the project's unit settings on every access, so Segment
        /// must already have its Circuit and Project set before any converted property is read.
        /// </summary>
        protected e_PipeAndInsulationsUnits PipeAndInsulationsUnits
        { get { return Segment.Circuit.Project.Unit.GetPipeAndInsulationUnitsEnum(); } }

        protected e_TemperatureUnits TemperatureUnits
        { get { return Segment.Circuit.Project.Unit.GetTemperatureUnitsEnum(); } }

        protected e_MetersOrFeetUnit MetersOrFeetUnit
        { get { return Segment.Circuit.Project.Unit.GetMetersOrFeetUnitEnum(); } }

        #endregion

        #region Public Properties

        public Boolean HasTemperatureValues { get; set; }

        #endregion



        #region Class Variables

        /// <summary>
        /// Kept together with m_arrErrorFormatArguments, which holds the values substituted into
        /// the error's localized description.
        /// </summary>
        private e_ErrorNumber m_ErrorNumber;
        private string[] m_arrErrorFormatArguments;
        #endregion

        #region Public Properties

        [System.Xml.Serialization.XmlIgnore]
        public e_ErrorNumber ErrorNumber
        {
            get
            {
                return m_ErrorNumber;
            }

            set
            {
                // Arguments are cleared only when the number actually changes; setting the same
                // number again keeps them.
                if(m_ErrorNumber != value)
                {
                    m_arrErrorFormatArguments = null;
                    m_ErrorNumber = value;
                }
            }
        }

        public IEnumerable<string> ErrorFormatArguments
        {
            get
            {
                return (m_arrErrorFormatArguments ?? new string[]{}).ToList();
            }
        }

        /// <summary>
        /// Sets number and arguments directly, bypassing the clearing in the ErrorNumber setter;
        /// setting ErrorNumber to a different value afterwards drops these arguments.
        /// </summary>
        public void SetFormattedError(e_ErrorNumber eErrorNumber, params string[] args)
        {
            m_ErrorNumber = eErrorNumber;
            m_arrErrorFormatArguments = args;
        }

        public String ErrorNumberDescription
        {
            get
            {
                string strDesc = ErrorNumber.GetLocalizedDescription();
                // Arguments stored with SetFormattedError take priority; without them two error
                // kinds fill their placeholders from current values, and all others return the
                // description unformatted.
                if (ErrorFormatArguments.Any())
                {
                    return String.Format(CultureInfo.CurrentCulture, strDesc, ErrorFormatArguments.ToArray());
                }
                else
                {
                    switch (ErrorNumber)
                    {
                        case e_ErrorNumber.e_CableMaxLimitReached:
                            // The sheath limit is taken in Celsius or Fahrenheit to match the
                            // project's TemperatureMetric setting, next to MaxCableTemp in display
                            // units.
                            return String.Format(CultureInfo.CurrentCulture, strDesc, MaxCableTemp, 
                                Segment.Circuit.Project.Unit.TemperatureMetric ? 
                                    Cable.MaxSheathTempC : Cable.MaxSheathTempF);
                        case e_ErrorNumber.e_NumberOfHeaterSetsGreaterThanCircuitBreakerSize: 
                            return String.Format(CultureInfo.CurrentCulture, strDesc, Segment.Circuit.CircuitBreakerSize);
                        default:
                            return strDesc;
                    }
                }
            
            }
        }

        /// <summary>
        /// Whether a number counts as an error or a warning is decided by DesignError, not here.
        /// </summary>
        public Boolean ErrorOccurred { get{return DesignError.DidErrorOccur(ErrorNumber);} }

        public Boolean WarningOccurred { get { return DesignError.DidWarningOccur(ErrorNumber); } }

        #endregion



        #region Properties

        [System.Xml.Serialization.XmlIgnore]
        public Segment Segment {get; set;}

        /// <summary>
        /// Takes the largest Time over whichever curve is set; Enumerable.Max throws if that
        /// sequence is empty, including when neither curve is set.
        /// </summary>
        public Double MaxTimeToTemp
        {
            get
            {
                return HeatUpCoolDownPoints.Select(x => x.Time).Max();
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IList<IHeatUpCoolDownPoint> HeatUpPoints {get; set;}
        
        [System.Xml.Serialization.XmlIgnore]
        public IList<IHeatUpCoolDownPoint> CoolDownPoints {get; set;}
        
        /// <summary>
        /// Returns the heat-up curve or the cool-down curve, whichever is set, and nothing when
        /// neither is. Because this is an iterator, the exception for both being set is raised only
        /// when the sequence is enumerated, not when the property is read.
        /// </summary>
        public IEnumerable<IHeatUpCoolDownPoint> HeatUpCoolDownPoints
        {
            get
            {
                if (HeatUpPoints != null && CoolDownPoints == null)
                {
                    foreach (IHeatUpCoolDownPoint point in HeatUpPoints)
                    {
                        yield return point;
                    }
                }
                else if (CoolDownPoints != null && HeatUpPoints == null) 
                {
                    foreach (IHeatUpCoolDownPoint point in CoolDownPoints)
                    {
                        yield return point;
                    }
                }
                else if (HeatUpPoints != null && CoolDownPoints != null)
                {
                    throw new GalviniaBaseException("Only HeatUpPoints or CoolDownPoints can be assigned, but not both.");
                }
            }
        }

        /// <summary>
        /// Set only by the constructor that takes a family and by Clone; CableNumber uses it to
        /// look up cables.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public CableFamily CableFamily { get; private set; }

        [System.Xml.Serialization.XmlIgnore]
        public Cable Cable
        { 
            get { return m_Cable; } 
            // Keeps m_iCableNumber in step with the chosen cable, so the two setters together keep
            // Cable and CableNumber consistent.
            set 
            {
                m_Cable = value;
                m_iCableNumber = value.CableNumber;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Int32 CableNumber
        { 
            get { return m_iCableNumber; } 
            set 
            {
                // Resolves the cable from the default reference data store by this calculation's
                // family and the new number.
                m_Cable = Cable.GetCableByCableFamilyAndCableNumber(CableFamily.EnumValue, value, DataStoreFactory.DefaultReferenceDataStore);
                m_iCableNumber = value;
            }
        }

        public String CableCatalogNumber
        { get
            {
                if (Cable == null) { return null; }
                return Cable.CatalogNumber;
            } }

        public Double HeatLossImperial { get; set; }

        public Double ActualHeatLossImperial { get; set; }

        /// <summary>
        /// Dividing by the size of one imperial length unit in the display unit turns a per-length
        /// rate into per display length; if one foot converts to 0.3048, 10 becomes about 32.8.
        /// </summary>
        public Double HeatLoss
        { get { return HeatLossImperial /
                        SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit); } }

        public Double ActualHeatLoss
        { get { return ActualHeatLossImperial /
                        SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit); } }

        public virtual Double PowerOutputImperial
        { get; set; }

        /// <summary>
        /// Virtual so subclasses can replace how output is stored or converted; the base version
        /// follows the same per-length conversion as HeatLoss.
        /// </summary>
        public virtual Double PowerOutput
        {
            get
            {
                return PowerOutputImperial /
                       SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit);
            }
        }

        public Double TotalHeatLoss { get; set; }

        public double CableOutputBottomOfWindowImperial { get; set; }

        public double CableOutputBottomOfWindow
        {
            get
            {
                return CableOutputBottomOfWindowImperial /
                       SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit);
            }
        }

        public double CableOutputTopOfWindowImperial { get; set; }

        public double CableOutputTopOfWindow
        {
            get
            {
                return CableOutputTopOfWindowImperial /
                       SystemExtensions.ConvertImperialToProperUnitOfMeasure(1, MetersOrFeetUnit);
            }
        }

        /// <summary>
        /// Reports 0 when no pipe-touching insulation dimension has been chosen.
        /// </summary>
        public double ChosenInsulationThicknessImperial
        {
            get
            {
                if (ChosenPipeTouchingInsulationDimension != null)
                {
                    return ChosenPipeTouchingInsulationDimension.ActualThicknessImperial;
                }
                else
                {
                    return 0;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public InsulationDimension ChosenPipeTouchingInsulationDimension { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public InsulationDimension ChosenNonPipeTouchingInsulationDimension { get; set; }

        public Double PipeTouchingInsulationMeanTempImperial { get; set; }

        /// <summary>
        /// Converted with the temperature unit of the pipe-touching insulation type, not the
        /// project's TemperatureUnits.
        /// </summary>
        public Double PipeTouchingInsulationMeanTemp
        {
            get
            {
                return PipeTouchingInsulationMeanTempImperial.ConvertImperialToProperUnitOfMeasure(
                    Segment.PipeTouchingInsulationType.Unit.GetTemperatureUnitsEnum());
            }
        }

        public Double PipeTouchingInsulationKValueImperial { get; set; }

        /// <summary>
        /// Kept as stored when the project is not GeneralMetric; otherwise converted to watts per
        /// meter per degree Celsius.
        /// </summary>
        public Double PipeTouchingInsulationKValue
        {
            get
            {
                return !Segment.Circuit.Project.Unit.GeneralMetric ? PipeTouchingInsulationKValueImperial : 
                       PipeTouchingInsulationKValueImperial.ConvertImperialInsulationKValueToWattsPerMeterCelcius();
            }
        }

        public Double? NonPipeTouchingInsulationMeanTempImperial { get; set; }

        /// <summary>
        /// Null stays null; otherwise converted with the unit of the non-pipe-touching insulation
        /// type.
        /// </summary>
        public Double? NonPipeTouchingInsulationMeanTemp
        {
            get
            {
                if (!NonPipeTouchingInsulationMeanTempImperial.HasValue) return null;
                return NonPipeTouchingInsulationMeanTempImperial.Value.ConvertImperialToProperUnitOfMeasure(
                    Segment.NonPipeTouchingInsulationType.Unit.GetTemperatureUnitsEnum());
            }
        }

        public Double? NonPipeTouchingInsulationKValueImperial { get; set; }

        /// <summary>
        /// Same rule as PipeTouchingInsulationKValue, with null passed through when no second
        /// insulation layer value exists.
        /// </summary>
        public Double? NonPipeTouchingInsulationKValue
        {
            get
            {
                if (!NonPipeTouchingInsulationKValueImperial.HasValue) return null;
                return !Segment.Circuit.Project.Unit.GeneralMetric ? NonPipeTouchingInsulationKValueImperial :
                       NonPipeTouchingInsulationKValueImperial.Value.ConvertImperialInsulationKValueToWattsPerMeterCelcius();
            }
        }



        public Boolean? CanUsePowerOutputLimitedTerminator { get;set; }




        /// <summary>
        /// Temperatures are stored imperial and each getter below converts with the project's
        /// temperature unit.
        /// </summary>
        public Double ConductorTemperatureImperial { get; set; }

        public Double ConductorTemperature
        { get { return ConductorTemperatureImperial.ConvertImperialToProperUnitOfMeasure(TemperatureUnits); } }

        public Double MaxOperatingConductorTemperatureImperial { get; set; }

        public Double MaxOperatingConductorTemperature
        { get { return MaxOperatingConductorTemperatureImperial.ConvertImperialToProperUnitOfMeasure(TemperatureUnits); } }

        public Double OperatingCableTempImperial { get; set; }

        public Double OperatingCableTemp
        { get { return OperatingCableTempImperial.ConvertImperialToProperUnitOfMeasure(TemperatureUnits); } }

        public Double MaxCableTempImperial { get; set; }
        
        public Double MaxCableTemp
        { get { return MaxCableTempImperial.ConvertImperialToProperUnitOfMeasure(TemperatureUnits); } }

        public Double? OperatingCableTempHighImperial { get; set; }

        /// <summary>
        /// The optional high operating temperatures stay null when not set.
        /// </summary>
        public Double? OperatingCableTempHigh
        { get {
            return OperatingCableTempHighImperial.HasValue ?
                 OperatingCableTempHighImperial.Value.ConvertImperialToProperUnitOfMeasure(TemperatureUnits) : null;
        } }

        public Double MaxPipeTempImperial { get; set; }

        public Double MaxPipeTemp
        { get { return  MaxPipeTempImperial.ConvertImperialToProperUnitOfMeasure(TemperatureUnits); } }
        public Double OperatingPipeTempImperial { get; set; }

        public Double OperatingPipeTemp
        { get {  return OperatingPipeTempImperial.ConvertImperialToProperUnitOfMeasure(TemperatureUnits); } }

        public Double? OperatingPipeTempHighImperial { get; set; }

        public Double? OperatingPipeTempHigh
        {
            get
            {
                return OperatingPipeTempHighImperial.HasValue ?
                     OperatingPipeTempHighImperial.Value.ConvertImperialToProperUnitOfMeasure(TemperatureUnits) : null;
            }
        }

        /// <summary>
        /// Lengths and allowances below are stored imperial and converted with the project's
        /// meters-or-feet setting.
        /// </summary>
        public Double CircuitLengthImperial { get; set; }

        public Double CircuitLength
        {
            get { return CircuitLengthImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); }
        }

        public Double TotalCableImperial { get; set; }

        public Double TotalCable
        { get { return TotalCableImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); } }

        /// <summary>
        /// Total cable divided by the trace count across all heater sets; e.g. 600 total with 2
        /// sets of 3 traces gives 600 / 6 = 100. A zero set count or ratio divides by zero and
        /// yields infinity or NaN rather than an exception.
        /// </summary>
        public Double TotalCablePerPassImperial
        {
            get
            {
                return TotalCableImperial / PipeTraceRatio;
            }
        }

        public Double TotalCablePerPass
        {
            get
            {
                return TotalCablePerPassImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit);
            }
        }

        /// <summary>
        /// Sums each heat sink's per-set allocation times its quantity; e.g. 2.5 × 4 plus 1.0 × 2
        /// gives 12. Returns 0 for a missing or empty list.
        /// </summary>
        public Double EquipmentAllowancePerHeaterSetImperial
        { get
            {
                if(HeatSinkOutputDesignList == null){return 0;}

                return  HeatSinkOutputDesignList.Sum(
                    (shsOutput) => shsOutput.AllocationPerHeaterSetImperial * shsOutput.SegmentHeatSink.Quantity);
        } }

        public Double AdditionalPowerAllowanceImperial { get; set; }

        public Double AdditionalPowerAllowance
        { get { return AdditionalPowerAllowanceImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); } }

        public Double MiscellaneousAllowanceImperial { get; set; }

        public Double MiscellaneousAllowance
        { get { return MiscellaneousAllowanceImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); } }

        public Double TerminationAllowanceImperial { get; set; }

        public Double TerminationAllowance
        { get { return TerminationAllowanceImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); } }

        public Double ConstructionAllowanceImperial { get; set; }

        public Double ConstructionAllowance
        { get { return ConstructionAllowanceImperial.ConvertImperialToProperUnitOfMeasure(MetersOrFeetUnit); } }

        /// <summary>
        /// Exposes the concrete list as interface items; a null list yields an empty sequence.
        /// </summary>
        public IEnumerable<ISegmentHeatSinkOutputDesign> HeatSinkOutputDesigns
        {
            get 
            {
                if(HeatSinkOutputDesignList == null){yield break;}

                foreach (SegmentHeatSinkOutputDesign x 
                    in HeatSinkOutputDesignList) { yield return x; }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public IList<SegmentHeatSinkOutputDesign> HeatSinkOutputDesignList { get; set; }
        
        /// <summary>
        /// With at least two heat-up points the time of the last point in list order wins;
        /// otherwise the value stored through the setter is returned, so a set value is hidden once
        /// a curve is attached.
        /// </summary>
        public Double HeatUpTime 
        {
            get
            {
                if (HeatUpPoints == null || HeatUpPoints.Count() < 2) { return m_dHeatUpTime; }
                return HeatUpPoints.Last().Time;
            }

            set{ m_dHeatUpTime = value; } 
        }

        /// <summary>
        /// Same rule as HeatUpTime, applied to the cool-down curve.
        /// </summary>
        public Double CoolDownTime 
        {
            get
            {
                if (CoolDownPoints == null || CoolDownPoints.Count() < 2) { return m_dCoolDownTime; }
                return CoolDownPoints.Last().Time;
            }
            set { m_dCoolDownTime = value; }
        }

        public Double SpiralRatio { get; set; }
        
        public Int32 NumberOfHeaterSets { get; set; }

        public Int32 TraceRatioPerHeaterSet { get; set; }

        /// <summary>
        /// Both factors are Int32, so the product is integer; e.g. 2 heater sets × 3 traces each
        /// gives 6 traces on the pipe.
        /// </summary>
        public Int32 PipeTraceRatio
        {
            get { return NumberOfHeaterSets * TraceRatioPerHeaterSet; }
        }
        
        /// <summary>
        /// Scales the per-set trace count by the spiral ratio; e.g. 3 traces with a ratio of 1.5
        /// gives 4.5, and with the default ratio of 1 it equals the plain count.
        /// </summary>
        public Double SpiralAdjustedTraceRatioPerHeaterSet
        {
            get { return TraceRatioPerHeaterSet * SpiralRatio; }
        }

        #endregion

        #region Class Constructors

        /// <summary>
        /// Starts in the success state with a spiral ratio of 1 so spiral adjustments are neutral
        /// until set.
        /// </summary>
        protected Calculations() 
        {
            this.ErrorNumber = e_ErrorNumber.Success;
            this.SpiralRatio = 1;
        }

        protected Calculations(CableFamily selectedCableFamily):this()
        {
            CableFamily = selectedCableFamily;
        }

        #endregion



        #region ToXMLString

        /// <summary>
        /// Serializes the runtime subclass, so subclass properties are included and members marked
        /// XmlIgnore are left out; the bytes are returned decoded as UTF-8.
        /// </summary>
        public String ToXMLString()
        {
            XmlSerializer ser = new XmlSerializer(this.GetType());

            using (MemoryStream memStream = new MemoryStream())
            {
                using (XmlTextWriter xmlWriter = new XmlTextWriter(memStream, Encoding.UTF8))
                {
                    ser.Serialize(memStream, this);
                    return Encoding.UTF8.GetString(memStream.ToArray());
                }
            }
        }
        #endregion



        #region Deserialize

        /// <summary>
        /// Re-encodes the document's outer XML as UTF-8 and reads it back into an object of the
        /// given type.
        /// </summary>
        internal static object Deserialize(XmlDocument xml, Type type)
        {
            XmlNode xmlnode = xml;

            string xmlString = xmlnode.OuterXml;

            using (var memStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString)))
            {
                using (var xmlReader = new XmlTextReader(memStream))
                {
                    // With DTD processing prohibited and no resolver, input containing a DOCTYPE
                    // fails with an XmlException instead of being processed.
                    xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                    xmlReader.XmlResolver = null;
                    var ser = new XmlSerializer(type);
                    return ser.Deserialize(xmlReader);
                }
            }
        }
        #endregion



        #region Serialize

        /// <summary>
        /// Writes the object with five-space indentation into memory, then parses the produced text
        /// into a new XmlDocument.
        /// </summary>
        internal static XmlDocument Serialize(object o)
        {
            using (MemoryStream memStream = new MemoryStream())
            {
                XmlTextWriter xmlWriter = new XmlTextWriter(memStream, new UTF8Encoding())
                {
                    Formatting = Formatting.Indented,
                    IndentChar = ' ',
                    Indentation = 5
                };

                using (XmlWriter writer = xmlWriter)
                {
                    var ser = new XmlSerializer(o.GetType());
                    ser.Serialize(writer, o);

                    XmlDocument xmlDocument = new XmlDocument();
                    String str = Encoding.UTF8.GetString(memStream.ToArray());
                    xmlDocument.LoadXml(str);
                    return xmlDocument;
                }
            }
        }

        #endregion

        #region public object Clone()

        /// <summary>
        /// The XML round trip copies only public read/write values and needs the runtime type to
        /// have a public parameterless constructor. A derived property such as HeatUpTime is copied
        /// as its current computed value, which becomes the clone's stored fallback.
        /// </summary>
        public object Clone()
        {
            Calculations calc = (Calculations)Deserialize(Serialize(this), this.GetType());

            // Members skipped by XML serialization are copied by reference, so the clone shares
            // its segment, cable, insulation choices, heat-sink list, curves and error-argument
            // array with the original.
            calc.CableFamily = this.CableFamily;
            calc.m_Cable = this.m_Cable;
            calc.m_iCableNumber = this.m_iCableNumber;
            calc.m_ErrorNumber = m_ErrorNumber;
            calc.m_arrErrorFormatArguments = this.m_arrErrorFormatArguments;
            calc.Segment = this.Segment;
            calc.ChosenPipeTouchingInsulationDimension = this.ChosenPipeTouchingInsulationDimension;
            calc.ChosenNonPipeTouchingInsulationDimension = this.ChosenNonPipeTouchingInsulationDimension;
            calc.HeatSinkOutputDesignList = HeatSinkOutputDesignList;
            calc.HeatUpPoints = this.HeatUpPoints;
            calc.CoolDownPoints = this.CoolDownPoints;

            return calc;
        }

        #endregion

        #region Class Private Variables

        /// <summary>
        /// Excluded from binary serialization; XmlSerializer ignores private fields anyway, which
        /// is why Clone copies it explicitly.
        /// </summary>
        [NonSerialized]
        Cable m_Cable;
        int m_iCableNumber;
        /// <summary>
        /// Fallback times returned by HeatUpTime and CoolDownTime when fewer than two curve points
        /// exist.
        /// </summary>
        Double m_dHeatUpTime = 0;
        Double m_dCoolDownTime = 0;
        #endregion
    }
}
