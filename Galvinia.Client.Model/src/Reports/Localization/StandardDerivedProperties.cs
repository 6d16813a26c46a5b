/*
 * Defines the names of computed report fields and, in the single static list
 * DerivedReportProperties, how each is evaluated. Names are prefixed strings grouped by the entity
 * they apply to. Each list entry pairs a name with a selector that reads or formats values from a
 * Project, ExternalLoadCircuit, Circuit, Connection, DesignHeaterSet or Segment, and can add a
 * unit specification. Many selectors guard optional links and return null, an empty string or a
 * localized N/A text in their place. GetUnitSpecification resolves a field's unit by name alone,
 * and two private helpers build multi-line text for connection kit columns and for circuit
 * reference drawings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Model.Reports.Localization
{
    /// <summary>
    /// Registry of computed report fields. Each field is found by name, evaluated against one
    /// entity type, and may carry the unit it is displayed in.
    /// </summary>
    public static class StandardDerivedProperties
    {
        /// <summary>
        /// Every derived field name starts with this prefix. This keeps derived fields apart from
        /// plain property names, some of which are registered directly in DerivedReportProperties.
        /// </summary>
        private const string DerivedPropertyPrefix = "DerivedProperty_";

        #region Standard Derived Property Names

        /// <summary>
        /// Names of fields evaluated against a Project. Their selectors read the project's tape and
        /// standards-agency lookups, or the clock.
        /// </summary>
        public static class ForProjects
        {
            /// <summary>
            /// Evaluates to the AluminumTapeName of the project's aluminum tape, or null when the
            /// project has none, which leaves the cell blank.
            /// </summary>
            public static readonly string AluminumTape = DerivedPropertyPrefix + "AluminumTape";
            /// <summary>
            /// Evaluates to the CircumferentialFixingTapeName of the project's fixing tape, or null
            /// when none is set.
            /// </summary>
            public static readonly string CircumferentialFixingTape = DerivedPropertyPrefix + "CircumferentialFixingTape";
            /// <summary>
            /// The selector ignores the project and reads the local clock on each evaluation. It
            /// gives the full month name under the current culture, then the day, a comma and the
            /// year, so reports rendered at different times can differ.
            /// </summary>
            public static readonly string CurrentDateTime = DerivedPropertyPrefix + "CurrentDateTime";
            /// <summary>
            /// Evaluates to the DisplayName of the project's ElectricalStandardsAgency, or null
            /// when no agency is set.
            /// </summary>
            public static readonly string ElectricCodesAndStandards = DerivedPropertyPrefix + "ElectricCodesAndStandards";
        }

        /// <summary>
        /// Names of fields evaluated against an ExternalLoadCircuit. Their selectors read the
        /// load's own classification data in the same way the circuit selectors read a circuit's.
        /// </summary>
        public static class ForExternalLoads
        {
            /// <summary>
            /// Null when the load has no TClass. Otherwise the selector gives DisplayValueC when
            /// the project's unit has TemperatureMetric set, and DisplayValueF when it does not. It
            /// reaches the unit through op.Project.Unit, so the load must belong to a project.
            /// </summary>
            public static readonly string T_Class = DerivedPropertyPrefix + "T_Class";
            /// <summary>
            /// Evaluates to the ClassName of the load's ElectricalStandardsClass, or null when none
            /// is set.
            /// </summary>
            public static readonly string AreaClassification = DerivedPropertyPrefix + "AreaClassification";
            /// <summary>
            /// Evaluates to the DivisionOrZoneName of the load's ElectricalStandardsDivisionOrZone,
            /// or null when none is set.
            /// </summary>
            public static readonly string DivisionOrZoneClassification = DerivedPropertyPrefix + "DivisionOrZoneClassification";
        }

        /// <summary>
        /// Several process-fluid members have string values that differ from their names. For
        /// example, ProcessFluidBoilingPoint maps to "BoilingPoint" and ProcessFluidDensity to
        /// "ProductDensity".
        /// </summary>
        public static class ForCircuits
        {
            /// <summary>
            /// Evaluates to "X" when the circuit's AllHeaterSetsOnSingleBreaker flag is true and to
            /// an empty string when it is false. IndividualBreakerPerHeaterSet gives the opposite
            /// mark, so each circuit shows X in exactly one of the two columns.
            /// </summary>
            public static readonly string AllHeaterSetsOnSingleBreaker = DerivedPropertyPrefix + "AllHeaterSetsOnSingleBreaker";

            /// <summary>
            /// Evaluates to the AnalysisTypeName of the circuit's AnalysisType, or null when none
            /// is set.
            /// </summary>
            public static readonly string AnalysisType = DerivedPropertyPrefix + "AnalysisType";
            /// <summary>
            /// Reads the circuit's ElectricalStandardsClass and gives its ClassName, or null when
            /// none is set.
            /// </summary>
            public static readonly string AreaClassification = DerivedPropertyPrefix + "AreaClassification";
            /// <summary>
            /// Gives the text of AutoignitionTemp through ToString, or the localized UI_NA text
            /// when it is null. The numeric entry registered under
            /// Circuit.PropertyMembers.AutoignitionTemp gives null in that case instead.
            /// </summary>
            public static readonly string AutoignitionTemp_WithNA = DerivedPropertyPrefix + "AutoignitionTemp_WithNA";

            /// <summary>
            /// The process fluid's BoilingPoint, in the unit registered for
            /// ProcessFluid.BoilingPoint. It is null when the circuit has no process fluid.
            /// </summary>
            public static readonly string ProcessFluidBoilingPoint = DerivedPropertyPrefix + "BoilingPoint";
            /// <summary>
            /// Gives the DivisionOrZoneName, or null when the circuit has no division or zone.
            /// </summary>
            public static readonly string DivisionOrZoneClassification = DerivedPropertyPrefix + "DivisionOrZoneClassification";
            /// <summary>
            /// Reads the same source as DivisionOrZoneClassification, but a missing division or
            /// zone gives an empty string instead of null. Callers that treat null and empty text
            /// differently see different results for the two names.
            /// </summary>
            public static readonly string DivisionOrZoneClassificationNoNA = DerivedPropertyPrefix + "DivisionOrZoneClassificationNoNA";

            /// <summary>
            /// Evaluates to the CircuitBreakerTypeName of the circuit's breaker type, or null when
            /// none is set.
            /// </summary>
            public static readonly string CircuitBreakerType = DerivedPropertyPrefix + "CircuitBreakerType";
            /// <summary>
            /// Gives the literal text "N/A", not the localized UI_NA resource, when the circuit has
            /// no DesignCircuit or that design has no CircuitBreaker. Otherwise it gives the
            /// BreakerNumber of the Breaker held by the design's circuit breaker.
            /// </summary>
            public static readonly string CircuitBreakerNumber = DerivedPropertyPrefix + "CircuitBreakerNumber";
            /// <summary>
            /// Evaluates to the CircuitConfigurationName, or null when no configuration is set.
            /// </summary>
            public static readonly string CircuitConfiguration = DerivedPropertyPrefix + "CircuitConfiguration";
            /// <summary>
            /// Gives the ErrorDescription of the design circuit's DesignError. It gives an empty
            /// string, not null, when there is no design circuit or no error, so a circuit without
            /// a design reads as having no error.
            /// </summary>
            public static readonly string CircuitDesignError = DerivedPropertyPrefix + "CircuitDesignError";
            /// <summary>
            /// Formats the circuit's CircuitOrder as argument {0} and the project's CircuitCount as
            /// {1} into the REPORT_CircuitInDesign_FORMAT2 resource. For example, the third circuit
            /// of a twelve-circuit project passes 3 and 12, and the localized resource supplies the
            /// surrounding words.
            /// </summary>
            public static readonly string CircuitInDesign = DerivedPropertyPrefix + "CircuitInDesign";
            /// <summary>
            /// Null when the circuit has no DesignCircuit. The unit is looked up once, when the
            /// list is built, from the DesignCircuit custom member of the same name using the
            /// default UnitSystem value.
            /// </summary>
            public static readonly string CircuitMaximumCurrent = DerivedPropertyPrefix + "CircuitMaximumCurrent";
            /// <summary>
            /// Built by GetDrawingsOfType from the circuit's reference drawings whose type is
            /// IsometricDrawing.
            /// </summary>
            public static readonly string CircuitIDFDrawings = DerivedPropertyPrefix + "CircuitIDFDrawings";
            /// <summary>
            /// Built by GetDrawingsOfType from the circuit's reference drawings whose type is
            /// P_ID_Drawing.
            /// </summary>
            public static readonly string CircuitPIDDrawings = DerivedPropertyPrefix + "CircuitPIDDrawings";
            /// <summary>
            /// Built by GetDrawingsOfType from the circuit's reference drawings whose type is
            /// External_IDF_DWG_Drawing.
            /// </summary>
            public static readonly string CircuitReferenceDrawings = DerivedPropertyPrefix + "CircuitReferenceDrawings";
            /// <summary>
            /// Built by GetDrawingsOfType from the circuit's reference drawings whose type is
            /// Other.
            /// </summary>
            public static readonly string CircuitOtherDrawings = DerivedPropertyPrefix + "CircuitOtherDrawings";
            /// <summary>
            /// Gives the design circuit's operating current, or null when there is no design. The
            /// unit comes from the DesignCircuit custom member CircuitOperatingCurrent.
            /// </summary>
            public static readonly string CircuitOperatingCurrent = DerivedPropertyPrefix + "CircuitOperatingCurrent";
            /// <summary>
            /// Gives the design circuit's operating load, or null when there is no design. Unlike
            /// the two current fields, its unit is looked up from DesignCircuit.PropertyMembers
            /// rather than CustomPropertyMembers.
            /// </summary>
            public static readonly string CircuitOperatingLoad = DerivedPropertyPrefix + "CircuitOperatingLoad";
            /// <summary>
            /// Gives an empty string when AllHeaterSetsOnSingleBreaker is true and "X" when it is
            /// false. AllHeaterSetsOnSingleBreaker is the paired column.
            /// </summary>
            public static readonly string IndividualBreakerPerHeaterSet = DerivedPropertyPrefix + "IndividualBreakerPerHeaterSet";

            /// <summary>
            /// The process fluid's HeatOfFusion, in that member's unit. It is null when the circuit
            /// has no process fluid.
            /// </summary>
            public static readonly string ProcessFluidLatentHeatOfFusion = DerivedPropertyPrefix + "LatentHeatOfFusion";
            /// <summary>
            /// The process fluid's HeatOfVaporization, in that member's unit. It is null when there
            /// is no process fluid.
            /// </summary>
            public static readonly string ProcessFluidLatentHeatOfVaporization = DerivedPropertyPrefix + "LatentHeatOfVaporization";
            /// <summary>
            /// The selector reads the fluid's MeltingPoint member and uses its unit. It is null
            /// when there is no process fluid.
            /// </summary>
            public static readonly string ProcessFluidMeltTemperature = DerivedPropertyPrefix + "MeltTemperature";
            /// <summary>
            /// Evaluates to the DisplayName of the circuit's process fluid, or null when none is
            /// set.
            /// </summary>
            public static readonly string ProcessFluidProductInPipe = DerivedPropertyPrefix + "ProductInPipe";
            /// <summary>
            /// The fluid's Density, in the unit registered for ProcessFluid.Density. It is null
            /// without a process fluid.
            /// </summary>
            public static readonly string ProcessFluidDensity = DerivedPropertyPrefix + "ProductDensity";
            /// <summary>
            /// The fluid's SpecificHeat, in that member's unit. It is null without a process fluid.
            /// </summary>
            public static readonly string ProcessFluidSpecificHeat = DerivedPropertyPrefix + "ProductSpecificHeat";

            /// <summary>
            /// Null when no TClass is set. Otherwise the Celsius or Fahrenheit display value is
            /// chosen by the TemperatureMetric flag of c.Project.Unit, in the same way as for
            /// external loads.
            /// </summary>
            public static readonly string T_Class = DerivedPropertyPrefix + "T_Class";
            /// <summary>
            /// Same choice between DisplayValueC and DisplayValueF as T_Class, but a missing TClass
            /// gives the localized UI_NA text instead of null.
            /// </summary>
            public static readonly string T_Class_WithNA = DerivedPropertyPrefix + "T_Class_WithNA";
            /// <summary>
            /// Evaluates to the TemperatureControlTypeName of the circuit's control type, or null
            /// when none is set.
            /// </summary>
            public static readonly string TemperatureControlType = DerivedPropertyPrefix + "TemperatureControlType";
            /// <summary>
            /// Evaluates to the SegmentName of the circuit's TemperatureSensingSegment, or null
            /// when no sensing segment is chosen.
            /// </summary>
            public static readonly string TempSensingSegment = DerivedPropertyPrefix + "TempSensingSegment";
            /// <summary>
            /// Gives the design circuit's TotalCircuitHeaterLength, or null without a design. Its
            /// unit comes from the DesignCircuit custom member of the same name.
            /// </summary>
            public static string TotalCircuitHeaterLength = DerivedPropertyPrefix + "TotalCircuitHeaterLength";
        }

        /// <summary>
        /// Names of fields evaluated against a Connection. Several of them gather data from the
        /// connection's component kits or from all its segments into one multi-line cell.
        /// </summary>
        public static class ForConnections
        {
            /// <summary>
            /// Built by GetComponentAndTags for the EndSeal kind: the end-seal kit's catalog
            /// number, then the end-seal tags on the lines below it.
            /// </summary>
            public static readonly string EndConnectionKitAndTags = DerivedPropertyPrefix + "EndConnectionKitAndTags";
            /// <summary>
            /// Evaluates to the CableFamilyName of the design connection's SelectedCableFamily. It
            /// is null when there is no design connection or no family has been chosen.
            /// </summary>
            public static readonly string HeaterFamily = DerivedPropertyPrefix + "HeaterFamily";
            /// <summary>
            /// Chosen by IsParallelHeater: true gives the REPORT_Heater_Parallel resource and false
            /// gives REPORT_Heater_Series.
            /// </summary>
            public static readonly string HeaterStyle = DerivedPropertyPrefix + "HeaterStyle";
            /// <summary>
            /// Null unless the connection component's CatalogPartLocalControl holds a catalog part.
            /// With a part chosen, the cell shows LocalControlTag, and when
            /// CanSpecifyLocalControlTag2 is true, LocalControlTag2 on a second line; tags "A" and
            /// "B" give "A\nB".
            /// </summary>
            public static readonly string LocalControl = DerivedPropertyPrefix + "LocalControl";
            /// <summary>
            /// Evaluates to the ChemicalExposureName, or null when no exposure is set.
            /// </summary>
            public static readonly string ChemicalExposure = DerivedPropertyPrefix + "ChemicalExposure";
            /// <summary>
            /// The connection's Wind value, read directly, in the unit registered for
            /// Connection.Wind.
            /// </summary>
            public static readonly string Wind = DerivedPropertyPrefix + "Wind";
            /// <summary>
            /// Needs the same local-control catalog part as LocalControl, but gives
            /// LocalControlTag2 alone and does not check CanSpecifyLocalControlTag2.
            /// </summary>
            public static readonly string LocalControl2 = DerivedPropertyPrefix + "LocalControl2";
            /// <summary>
            /// Evaluates to the InstallationMethodName, or null when no method is set.
            /// </summary>
            public static readonly string InstallationMethod = DerivedPropertyPrefix + "InstallationMethod";
            /// <summary>
            /// Built by GetComponentAndTags for the PowerConnection kind: the power kit's catalog
            /// number followed by its tags.
            /// </summary>
            public static readonly string PowerConnectionKitAndTags = DerivedPropertyPrefix + "PowerConnectionKitAndTags";
            /// <summary>
            /// Gives one line per segment, ordered by SegmentOrder, each holding that segment's
            /// CustomerDrawingNumber. string.Join writes a null entry as empty text, so numbers
            /// "D1", null and "D3" give "D1\n\nD3" and later lines stay aligned with segment order.
            /// A connection without segments gives an empty string.
            /// </summary>
            public static readonly string CustomerDrawingNumbers = DerivedPropertyPrefix + "CustomerDrawingNumbers";
            /// <summary>
            /// Uses the same one-line-per-segment layout, filled from each segment's DrawingNumber.
            /// </summary>
            public static readonly string GalviniaDrawingNumbers = DerivedPropertyPrefix + "GalviniaDrawingNumbers";
            /// <summary>
            /// Gives each segment's DrawingSheet, one per line. OrderBy is stable, so segments with
            /// equal SegmentOrder keep the same relative order here as in the number and revision
            /// fields, and line n of each refers to the same segment.
            /// </summary>
            public static readonly string GalviniaDrawingSheets = DerivedPropertyPrefix + "GalviniaDrawingSheets";
            /// <summary>
            /// Gives each segment's DrawingRevision, one per line, in the same segment order as the
            /// drawing number and sheet fields.
            /// </summary>
            public static readonly string GalviniaDrawingRevs = DerivedPropertyPrefix + "GalviniaDrawingRevs";
            /// <summary>
            /// The highest MaxCableTemp among the connection's segments that have a DesignSegment,
            /// in the unit of DesignSegment.MaxCableTemp. Segments without a design are left out of
            /// the comparison.
            /// </summary>
            public static readonly string RollupMaxCableTemp = DerivedPropertyPrefix + "RollupMaxCableTemp";
            /// <summary>
            /// Null unless a sensor catalog part is chosen in the connection component. With one
            /// chosen, the cell shows SensorTag1, followed on a second line by SensorTag2 when
            /// CanSpecifySensorTag2 is true.
            /// </summary>
            public static readonly string RTDTempSensor = DerivedPropertyPrefix + "RTDTempSensor";
            /// <summary>
            /// Built by GetComponentAndTags for the Splice kind: the splice kit's catalog number
            /// followed by the splice tags.
            /// </summary>
            public static readonly string SpliceConnectionKitAndTags = DerivedPropertyPrefix + "SpliceConnectionKitAndTags";
            /// <summary>
            /// Built by GetComponentAndTags for the Tee kind: the tee kit's catalog number followed
            /// by the tee tags.
            /// </summary>
            public static readonly string TeeConnectionKitAndTags = DerivedPropertyPrefix + "TeeConnectionKitAndTags";
        }

        /// <summary>
        /// The string values drop the "Design" word, for example "HeaterSetLength". Templates must
        /// use these string values, not the member names.
        /// </summary>
        public static class ForDesignHeaterSets
        {
            public static readonly string DesignHeaterSetLength = DerivedPropertyPrefix + "HeaterSetLength";
            /// <summary>
            /// The set's OperatingCurrent, read directly, in the unit registered for
            /// DesignHeaterSet.OperatingCurrent.
            /// </summary>
            public static readonly string DesignHeaterSetOperatingCurrent = DerivedPropertyPrefix + "HeaterSetOperatingCurrent";
            /// <summary>
            /// The set's MaximumCurrent, in that member's unit.
            /// </summary>
            public static readonly string DesignHeaterSetMaxiumumCurrent = DerivedPropertyPrefix + "HeaterSetMaximumCurrent";
            /// <summary>
            /// The selector reads the set's OperatingWatts member and takes its unit from that
            /// member.
            /// </summary>
            public static readonly string DesignHeaterSetOperatingLoad = DerivedPropertyPrefix + "HeaterSetOperatingLoad";
        }

        /// <summary>
        /// Names of fields evaluated against a Segment. Many read the segment's DesignSegment and
        /// give null when it is absent, which leaves those cells blank for a segment without a
        /// design.
        /// </summary>
        public static class ForSegments
        {
            /// <summary>
            /// Reads the design segment's AdditionalPowerAllowance. The plain
            /// AdditionalPowerRequired entry registered under the property name reads the segment's
            /// own value instead.
            /// </summary>
            public static readonly string AdditionalPower = DerivedPropertyPrefix + "AdditionalPower";
            /// <summary>
            /// Reads the design segment's ActualSafetyFactor through the null-conditional operator,
            /// so it is null without a design. Its unit specification is built from
            /// NumberType.Integer and UnitType.Ratio instead of being looked up by member.
            /// </summary>
            public static readonly string ActualSafetyFactor = DerivedPropertyPrefix + "ActualSafetyFactor";
            /// <summary>
            /// Evaluates to the CableNumber of the segment's Cable, or null when no cable is
            /// assigned.
            /// </summary>
            public static readonly string CableNumber = DerivedPropertyPrefix + "CableNumber";
            /// <summary>
            /// Evaluates to the design segment's CableCatalogNumber, or null without a design.
            /// </summary>
            public static readonly string CatalogNumber = DerivedPropertyPrefix + "CatalogNumber";
            /// <summary>
            /// Reads the design segment's HeatUpCoolDownTimeTotalHours, with a unit built from
            /// NumberType.Integer and UnitType.Time.
            /// </summary>
            public static readonly string CoolDownTime = DerivedPropertyPrefix + "CoolDownTime";
            /// <summary>
            /// Evaluates to the design segment's ErrorNumberDescription, or null without a design.
            /// </summary>
            public static readonly string ErrorCodeDescription = DerivedPropertyPrefix + "ErrorCodeDescription";
            /// <summary>
            /// The design segment's total FlangeAllowance, in that member's unit.
            /// </summary>
            public static readonly string FlangeAllowance = DerivedPropertyPrefix + "FlangeAllowance";
            /// <summary>
            /// Reads FlangeAllowancePerUnit but shows it in the unit registered for the total
            /// FlangeAllowance, so the per-unit and total columns share one unit.
            /// </summary>
            public static readonly string ForFlanges = DerivedPropertyPrefix + "ForFlanges";
            /// <summary>
            /// Reads TotalCableForPipeOnly and shows it in the unit registered for
            /// DesignSegment.TotalCable.
            /// </summary>
            public static readonly string ForPiping = DerivedPropertyPrefix + "ForPiping";
            /// <summary>
            /// Reads PumpAllowancePerUnit, in the unit registered for the total PumpAllowance.
            /// </summary>
            public static readonly string ForPumps = DerivedPropertyPrefix + "ForPumps";
            /// <summary>
            /// Reads SupportAllowancePerUnit, in the unit registered for the total
            /// SupportAllowance.
            /// </summary>
            public static readonly string ForSupports = DerivedPropertyPrefix + "ForSupports";
            /// <summary>
            /// Reads the design segment's TerminationAllowance, in that member's unit.
            /// </summary>
            public static readonly string ForTerminations = DerivedPropertyPrefix + "ForTerminations";
            /// <summary>
            /// Reads ValveAllowancePerUnit, in the unit registered for the total ValveAllowance.
            /// </summary>
            public static readonly string ForValves = DerivedPropertyPrefix + "ForValves";
            /// <summary>
            /// Gives OperatingCableTemp only when the design segment reports
            /// HasDesignTemperatureValues, and null otherwise. MaxCableTemp, MinimumControlledTemp
            /// and UncontrolledPipeTemp apply the same gate.
            /// </summary>
            public static readonly string HeaterSheathTemp = DerivedPropertyPrefix + "HeaterSheathTemp";
            /// <summary>
            /// Gives OperatingCableTempHigh whenever a design segment exists; it needs no other
            /// condition.
            /// </summary>
            public static readonly string HeaterSheathTempHigh = DerivedPropertyPrefix + "HeaterSheathTempHigh";
            /// <summary>
            /// The design segment's HeatLoss, in that member's unit, or null without a design.
            /// </summary>
            public static readonly string HeatLoss = DerivedPropertyPrefix + "HeatLoss";
            /// <summary>
            /// Reads the design segment's HeatUpCoolDownTimeTotalHours, with a unit built from
            /// NumberType.Integer and UnitType.Time.
            /// </summary>
            public static readonly string HeatUpTime = DerivedPropertyPrefix + "HeatUpTime";
            /// <summary>
            /// The segment's InsulationConfiguration enum value, turned into text by
            /// GetLocalizedDescription.
            /// </summary>
            public static readonly string InsulationConfiguration = DerivedPropertyPrefix + "InsulationConfiguration";
            /// <summary>
            /// Null when there is no design segment or it has no InsulationDimension. Otherwise it
            /// gives the dimension's NominalInsulationSize.
            /// </summary>
            public static readonly string InsulationSize = DerivedPropertyPrefix + "InsulationSize";
            /// <summary>
            /// Reads the design segment's pipe-touching K value. When the segment's Unit has
            /// GeneralMetric set the value is given as stored; otherwise it is passed through
            /// ConvertToImperialInches with the BTU unit. It evaluates the same as
            /// PipeTouchingInsulationKValue.
            /// </summary>
            public static readonly string InsulationKValue = DerivedPropertyPrefix + "InsulationKValue";
            /// <summary>
            /// Convert.ToInt32 rounds a fractional mean temperature to the nearest whole number,
            /// with halves going to the even number, so 72.5 gives 72 and 73.5 gives 74.
            /// </summary>
            public static readonly string InsulationMeanTemp = DerivedPropertyPrefix + "InsulationMeanTemp";
            /// <summary>
            /// Follows the same metric or imperial rule as InsulationKValue, applied to
            /// PipeTouchingInsulationKValue.
            /// </summary>
            public static readonly string PipeTouchingInsulationKValue = DerivedPropertyPrefix + "PipeTouchingInsulationKValue";
            /// <summary>
            /// Rounds the pipe-touching mean temperature to an int in the same way as
            /// InsulationMeanTemp, and is null without a design.
            /// </summary>
            public static readonly string PipeTouchingInsulationMeanTemp = DerivedPropertyPrefix + "PipeTouchingInsulationMeanTemp";
            /// <summary>
            /// Applies the metric or imperial rule of InsulationKValue to the design segment's
            /// NonPipeTouchingInsulationKValue.
            /// </summary>
            public static readonly string NonPipeTouchingInsulationKValue = DerivedPropertyPrefix + "NonPipeTouchingInsulationKValue";
            /// <summary>
            /// Checks the nullable mean temperature before reading .Value, so it is null when there
            /// is no design or the design has no non-pipe-touching layer temperature. Otherwise it
            /// rounds as InsulationMeanTemp does.
            /// </summary>
            public static readonly string NonPipeTouchingInsulationMeanTemp = DerivedPropertyPrefix + "NonPipeTouchingInsulationMeanTemp";
            /// <summary>
            /// Gives the Thickness of the design segment's InsulationDimension, or null when the
            /// design or the dimension is missing.
            /// </summary>
            public static readonly string InsulationThickness = DerivedPropertyPrefix + "InsulationThickness";
            /// <summary>
            /// Gives the DisplayName of the design dimension's InsulationType. A missing design or
            /// dimension gives an empty string, not null.
            /// </summary>
            public static readonly string InsulationType = DerivedPropertyPrefix + "InsulationType";
            /// <summary>
            /// Gives the Emissivity of the segment's WeatherBarrier, or null when there is none. No
            /// unit is attached.
            /// </summary>
            public static readonly string JacketEmissivity = DerivedPropertyPrefix + "JacketEmissivity";
            /// <summary>
            /// Gives the segment's CustomerLineNumber as stored.
            /// </summary>
            public static readonly string LineNumber = DerivedPropertyPrefix + "LineNumber";
            /// <summary>
            /// Gives OperatingPipeTempHigh whenever a design segment exists, without the
            /// HasDesignTemperatureValues gate.
            /// </summary>
            public static readonly string MaximumControlledTemp = DerivedPropertyPrefix + "MaximumControlledTemp";
            /// <summary>
            /// Gives OperatingPipeTemp only when the design segment has design temperature values,
            /// and null otherwise.
            /// </summary>
            public static readonly string MinimumControlledTemp = DerivedPropertyPrefix + "MinimumControlledTemp";
            /// <summary>
            /// The design segment's MiscellaneousAllowance, in that member's unit.
            /// </summary>
            public static readonly string MiscellaneousAllowance = DerivedPropertyPrefix + "MiscellaneousAllowance";
            /// <summary>
            /// Gives the type DisplayName of the segment's own NonPipeTouchingInsulationDimension,
            /// or null when that dimension is not set.
            /// </summary>
            public static readonly string NonPipeTouchingInsulationType = DerivedPropertyPrefix + "NonPipeTouchingInsulationType";
            /// <summary>
            /// With SpaceBetweenInsulationLayers and a design segment, reads the design's
            /// InsulationDimension thickness. In any other case it reads the segment's own
            /// NonPipeTouchingInsulationDimension. Either dimension being null gives null through
            /// ?. .
            /// </summary>
            public static readonly string NonPipeTouchingInsulationThickness = DerivedPropertyPrefix + "NonPipeTouchingInsulationThickness";
            /// <summary>
            /// Reads the segment's own PipeTouchingInsulationDimension, unlike InsulationType, and
            /// gives null rather than an empty string when the dimension is missing.
            /// </summary>
            public static readonly string PipeTouchingInsulationType = DerivedPropertyPrefix + "PipeTouchingInsulationType";
            /// <summary>
            /// With any configuration other than SpaceBetweenInsulationLayers and a design segment,
            /// reads the design's InsulationDimension thickness. With SpaceBetweenInsulationLayers,
            /// or with no design segment, it reads the segment's own
            /// PipeTouchingInsulationDimension. This is the reverse of the split used by
            /// NonPipeTouchingInsulationThickness.
            /// </summary>
            public static readonly string PipeTouchingInsulationThickness = DerivedPropertyPrefix + "PipeTouchingInsulationThickness";
            /// <summary>
            /// Gives the design segment's NumberOfHeaterSets, or null without a design. No unit is
            /// attached.
            /// </summary>
            public static readonly string NumberOfSets = DerivedPropertyPrefix + "NumberOfSets";
            /// <summary>
            /// Gives the DisplayName of the segment's PipeType, or null when none is set.
            /// </summary>
            public static readonly string PipeMaterial = DerivedPropertyPrefix + "PipeMaterial";
            /// <summary>
            /// Gives the DisplayName of the segment's PipeType, or null when none is set.
            /// </summary>
            public static readonly string PipeType = DerivedPropertyPrefix + "PipeType";
            /// <summary>
            /// Gives the NominalDiameter of the segment's PipeSize, in that member's unit, or null
            /// when no size is set.
            /// </summary>
            public static readonly string PipeSize = DerivedPropertyPrefix + "PipeSize";
            /// <summary>
            /// The design segment's PowerOutput, in that member's unit.
            /// </summary>
            public static readonly string PowerOutput = DerivedPropertyPrefix + "PowerOutput";
            /// <summary>
            /// Null when there is no design or its SpiralRatio equals 1 exactly. Otherwise the
            /// segment's own SpiralPitch is given, so a ratio of 1.5 shows the pitch and a ratio of
            /// 1 leaves the cell blank.
            /// </summary>
            public static readonly string SpiralPitch = DerivedPropertyPrefix + "SpiralPitch";
            /// <summary>
            /// The design segment's total PumpAllowance; ForPumps holds the per-unit value.
            /// </summary>
            public static readonly string PumpAllowance = DerivedPropertyPrefix + "PumpAllowance";
            /// <summary>
            /// The design segment's total SupportAllowance; ForSupports holds the per-unit value.
            /// </summary>
            public static readonly string SupportAllowance = DerivedPropertyPrefix + "SupportAllowance";
            /// <summary>
            /// The design segment's TerminationAllowance, in that member's unit.
            /// </summary>
            public static readonly string TerminationAllowance = DerivedPropertyPrefix + "TerminationAllowance";
            public static readonly string ConstructionAllowance = DerivedPropertyPrefix + "ConstructionAllowance";
            /// <summary>
            /// Reads the design segment's TotalCable, in that member's unit.
            /// </summary>
            public static readonly string TotalHeaterLength = DerivedPropertyPrefix + "TotalHeaterLength";
            /// <summary>
            /// Gives SpiralAdjustedTraceRatioPerHeaterSet, or null without a design. No unit is
            /// attached.
            /// </summary>
            public static readonly string TraceRatioPerSet = DerivedPropertyPrefix + "TraceRatioPerSet";
            /// <summary>
            /// Gives MaxPipeTemp only when the design segment has design temperature values.
            /// </summary>
            public static readonly string UncontrolledPipeTemp = DerivedPropertyPrefix + "UncontrolledPipeTemp";
            /// <summary>
            /// The design segment's total ValveAllowance; ForValves holds the per-unit value.
            /// </summary>
            public static readonly string ValveAllowance = DerivedPropertyPrefix + "ValveAllowance";
            /// <summary>
            /// Counts heat sinks of one kind through GetHeatSinkCount, with no unit. The support,
            /// flange and pump counts below follow the same pattern with their own e_HeatSinkType.
            /// </summary>
            public static readonly string ValveCount = DerivedPropertyPrefix + "ValveCount";
            public static readonly string SupportCount = DerivedPropertyPrefix + "SupportCount";
            public static readonly string FlangeCount = DerivedPropertyPrefix + "FlangeCount";
            public static readonly string PumpCount = DerivedPropertyPrefix + "PumpCount";
            /// <summary>
            /// Gives the WeatherBarrierName of the segment's weather barrier, or null when none is
            /// set.
            /// </summary>
            public static readonly string WeatherBarrier = DerivedPropertyPrefix + "WeatherBarrier";
            /// <summary>
            /// Reads MinAmbientTemp from the segment's Connection without a null check, so the
            /// segment must belong to a connection. The unit comes from Connection.MinAmbientTemp.
            /// </summary>
            public static readonly string MinAmbientTemp = DerivedPropertyPrefix + "MinAmbientTemp";
            /// <summary>
            /// Gives the design segment's own MaxCableTemp only when it has design temperature
            /// values. RollupMaxCableTemp takes the highest of these across a connection.
            /// </summary>
            public static readonly string MaxCableTemp = DerivedPropertyPrefix + "MaxCableTemp";
        }

        #endregion

        /// <summary>
        /// Every report field is registered in this one list. Each entry pairs a name with a
        /// selector over one entity type and, where given, a unit specification. Names are not
        /// unique across entity types: AreaClassification, DivisionOrZoneClassification and T_Class
        /// are built from the same strings in ForExternalLoads and ForCircuits, and
        /// ConstructionAllowance appears twice among the segment entries. Any lookup by name alone,
        /// such as GetUnitSpecification, therefore gets the earliest matching entry. Reordering
        /// entries can change which unit a shared name reports.
        /// </summary>
        public static List<DerivedPropertyBase> DerivedReportProperties = new List<DerivedPropertyBase>
        {
            // Project derived properties
            new DerivedProperty<Project, string>(ForProjects.AluminumTape, p => p.AluminumTape != null ? p.AluminumTape.AluminumTapeName : null),
            new DerivedProperty<Project, string>(ForProjects.CircumferentialFixingTape, p => p.CircumferentialFixingTape != null ? p.CircumferentialFixingTape.CircumferentialFixingTapeName : null),
            new DerivedProperty<Project, string>(ForProjects.CurrentDateTime, p => DateTime.Now.ToString("MMMM") + " " + DateTime.Now.Day + ", " + DateTime.Now.Year),
            new DerivedProperty<Project, string>(ForProjects.ElectricCodesAndStandards, p => p.ElectricalStandardsAgency != null ? p.ElectricalStandardsAgency.DisplayName : null),


            // ExternalLoadCircuit derived properties
            new DerivedProperty<ExternalLoadCircuit, string>(ForExternalLoads.AreaClassification, op => op.ElectricalStandardsClass != null ? op.ElectricalStandardsClass.ClassName : null),
            new DerivedProperty<ExternalLoadCircuit, string>(ForExternalLoads.DivisionOrZoneClassification, op => op.ElectricalStandardsDivisionOrZone != null ? op.ElectricalStandardsDivisionOrZone.DivisionOrZoneName : null),
            new DerivedProperty<ExternalLoadCircuit, string>(ForExternalLoads.T_Class, op => op.TClass == null ? null : op.Project.Unit.TemperatureMetric ? op.TClass.DisplayValueC : op.TClass.DisplayValueF),
            // the circuit line list's load row: a name the load holds no field for gives an empty value
            new DerivedProperty<ExternalLoadCircuit, string>(ExternalLoadCircuit.PropertyMembers.LoadID.ToString(), op => op.Name),
            new DerivedProperty<ExternalLoadCircuit, int?>(ExternalLoadCircuit.PropertyMembers.BreakerSize.ToString(), op => op.CircuitBreakerSize),
            new DerivedProperty<ExternalLoadCircuit, string>(ExternalLoadCircuit.PropertyMembers.VoltageType.ToString(), op => null),
            new DerivedProperty<ExternalLoadCircuit, string>(ExternalLoadCircuit.PropertyMembers.TemperatureControlType.ToString(), op => null),
            new DerivedProperty<ExternalLoadCircuit, int?>(ExternalLoadCircuit.PropertyMembers.BreakerPoles.ToString(), op => null),


            // Circuit derived properties
            new DerivedProperty<Circuit, string>(ForCircuits.AnalysisType, c => c.AnalysisType == null ? null : c.AnalysisType.AnalysisTypeName),
            new DerivedProperty<Circuit, string>(ForCircuits.AreaClassification, c => c.ElectricalStandardsClass != null ? c.ElectricalStandardsClass.ClassName : null),
            new DerivedProperty<Circuit, string>(ForCircuits.DivisionOrZoneClassification, c => c.ElectricalStandardsDivisionOrZone != null ? c.ElectricalStandardsDivisionOrZone.DivisionOrZoneName : null),
            new DerivedProperty<Circuit, string>(ForCircuits.DivisionOrZoneClassificationNoNA, c => c.ElectricalStandardsDivisionOrZone == null ? string.Empty : c.ElectricalStandardsDivisionOrZone.DivisionOrZoneName),
            new DerivedProperty<Circuit, int?>(Circuit.PropertyMembers.AutoignitionTemp, c => c.AutoignitionTemp == null ? (int?)null : c.AutoignitionTemp.Value),
            new DerivedProperty<Circuit, int?>(Circuit.PropertyMembers.AmbientSensingSetpoint, c => c.AmbientSensingSetpoint),
            new DerivedProperty<Circuit, int?>(Circuit.PropertyMembers.ControlLimitedSetpoint, c => c.ControlLimitedSetpoint),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitBreakerType, c => c.CircuitBreakerType != null ? c.CircuitBreakerType.CircuitBreakerTypeName : null),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitBreakerNumber, c => c.DesignCircuit == null || c.DesignCircuit.CircuitBreaker == null ? "N/A" : c.DesignCircuit.CircuitBreaker.Breaker.BreakerNumber),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitConfiguration, c => c.CircuitConfiguration != null ? c.CircuitConfiguration.CircuitConfigurationName : null),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitDesignError, c => c.DesignCircuit == null || c.DesignCircuit.DesignError == null ? string.Empty : c.DesignCircuit.DesignError.ErrorDescription),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitInDesign, c => string.Format(ExternalMessages.REPORT_CircuitInDesign_FORMAT2, c.CircuitOrder, c.Project.CircuitCount)),
            new DerivedProperty<Circuit, double?>(ForCircuits.CircuitMaximumCurrent, c => c.DesignCircuit != null ? c.DesignCircuit.CircuitMaximumCurrent : (double?)null, UnitSpecifications.GetUnit(DesignCircuit.CustomPropertyMembers.CircuitMaximumCurrent, default(UnitSystem))),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitIDFDrawings, c => GetDrawingsOfType(c, e_CircuitReferenceDrawingType.IsometricDrawing)),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitPIDDrawings, c => GetDrawingsOfType(c, e_CircuitReferenceDrawingType.P_ID_Drawing)),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitReferenceDrawings, c => GetDrawingsOfType(c, e_CircuitReferenceDrawingType.External_IDF_DWG_Drawing)),
            new DerivedProperty<Circuit, string>(ForCircuits.CircuitOtherDrawings, c => GetDrawingsOfType(c, e_CircuitReferenceDrawingType.Other)),
            new DerivedProperty<Circuit, double?>(ForCircuits.CircuitOperatingCurrent, c => c.DesignCircuit != null ? c.DesignCircuit.CircuitOperatingCurrent : (double?)null, UnitSpecifications.GetUnit(DesignCircuit.CustomPropertyMembers.CircuitOperatingCurrent, default(UnitSystem))),
            new DerivedProperty<Circuit, double?>(ForCircuits.CircuitOperatingLoad, c => c.DesignCircuit != null ? c.DesignCircuit.CircuitOperatingLoad : (double?)null, UnitSpecifications.GetUnit(DesignCircuit.PropertyMembers.CircuitOperatingLoad, default(UnitSystem))),
            new DerivedProperty<Circuit, string>(ForCircuits.IndividualBreakerPerHeaterSet, c => c.AllHeaterSetsOnSingleBreaker ? string.Empty : "X"),
            new DerivedProperty<Circuit, string>(ForCircuits.AllHeaterSetsOnSingleBreaker, c => c.AllHeaterSetsOnSingleBreaker ? "X" : string.Empty),
            new DerivedProperty<Circuit, string>(ForCircuits.ProcessFluidProductInPipe, c => c.ProcessFluid != null ? c.ProcessFluid.DisplayName : null),
            new DerivedProperty<Circuit, double?>(ForCircuits.ProcessFluidDensity, c => c.ProcessFluid != null ? c.ProcessFluid.Density : (double?)null, UnitSpecifications.GetUnit(ProcessFluid.PropertyMembers.Density, default(UnitSystem))),
            new DerivedProperty<Circuit, double?>(ForCircuits.ProcessFluidSpecificHeat, c => c.ProcessFluid != null ? c.ProcessFluid.SpecificHeat : (double?)null, UnitSpecifications.GetUnit(ProcessFluid.PropertyMembers.SpecificHeat, default(UnitSystem))),
            new DerivedProperty<Circuit, double?>(ForCircuits.ProcessFluidMeltTemperature, c => c.ProcessFluid != null ? c.ProcessFluid.MeltingPoint : (double?)null, UnitSpecifications.GetUnit(ProcessFluid.PropertyMembers.MeltingPoint, default(UnitSystem))),
            new DerivedProperty<Circuit, double?>(ForCircuits.ProcessFluidLatentHeatOfFusion, c => c.ProcessFluid != null ? c.ProcessFluid.HeatOfFusion : (double?)null, UnitSpecifications.GetUnit(ProcessFluid.PropertyMembers.HeatOfFusion, default(UnitSystem))),
            new DerivedProperty<Circuit, double?>(ForCircuits.ProcessFluidBoilingPoint, c => c.ProcessFluid != null ? c.ProcessFluid.BoilingPoint : (double?)null, UnitSpecifications.GetUnit(ProcessFluid.PropertyMembers.BoilingPoint, default(UnitSystem))),
            new DerivedProperty<Circuit, double?>(ForCircuits.ProcessFluidLatentHeatOfVaporization, c => c.ProcessFluid != null ? c.ProcessFluid.HeatOfVaporization : (double?)null, UnitSpecifications.GetUnit(ProcessFluid.PropertyMembers.HeatOfVaporization, default(UnitSystem))),
            new DerivedProperty<Circuit, string>(ForCircuits.T_Class, c => c.TClass == null ? null : c.Project.Unit.TemperatureMetric ? c.TClass.DisplayValueC : c.TClass.DisplayValueF),
            new DerivedProperty<Circuit, string>(ForCircuits.T_Class_WithNA, c => c.TClass != null ? c.Project.Unit.TemperatureMetric ? c.TClass.DisplayValueC : c.TClass.DisplayValueF : ExternalMessages.UI_NA),
            new DerivedProperty<Circuit, string>(ForCircuits.AutoignitionTemp_WithNA, c => c.AutoignitionTemp != null ? c.AutoignitionTemp.ToString() : ExternalMessages.UI_NA),
            new DerivedProperty<Circuit, string>(ForCircuits.TemperatureControlType, c => c.TemperatureControlType != null ? c.TemperatureControlType.TemperatureControlTypeName : null),
            new DerivedProperty<Circuit, string>(ForCircuits.TempSensingSegment, c => c.TemperatureSensingSegment != null ? c.TemperatureSensingSegment.SegmentName : null),
            new DerivedProperty<Circuit, double?>(ForCircuits.TotalCircuitHeaterLength, c => c.DesignCircuit == null ? (double?)null : c.DesignCircuit.TotalCircuitHeaterLength, UnitSpecifications.GetUnit(DesignCircuit.CustomPropertyMembers.TotalCircuitHeaterLength, default(UnitSystem))),
            new DerivedProperty<Circuit, int>(Circuit.PropertyMembers.MaintenanceTemp, c => c.MaintenanceTemp),
            new DerivedProperty<Circuit, int?>(Circuit.PropertyMembers.HeatUpInitialTemp, c => c.HeatUpInitialTemp),
            new DerivedProperty<Circuit, int?>(Circuit.PropertyMembers.HeatUpFinalTemp, c => c.HeatUpFinalTemp),
            new DerivedProperty<Circuit, double>(Circuit.PropertyMembers.Voltage, c => c.Voltage),
            new DerivedProperty<Circuit, double>(Circuit.CustomPropertyMembers.HeaterVoltage.ToString(), c => c.HeaterVoltage, UnitSpecifications.GetUnit(Circuit.CustomPropertyMembers.HeaterVoltage, default(UnitSystem))),
            new DerivedProperty<Circuit, int>(Circuit.PropertyMembers.CircuitBreakerSize, c => c.CircuitBreakerSize),

            // connection derived properties
            new DerivedProperty<Connection, string>(ForConnections.EndConnectionKitAndTags, c => GetComponentAndTags(c, e_ComponentType.EndSeal)),
            new DerivedProperty<Connection, string>(ForConnections.HeaterFamily, c => c.DesignConnection != null && c.DesignConnection.SelectedCableFamily != null ? c.DesignConnection.SelectedCableFamily.CableFamilyName : null),
            new DerivedProperty<Connection, string>(ForConnections.HeaterStyle, c => c.IsParallelHeater ? ExternalMessages.REPORT_Heater_Parallel : ExternalMessages.REPORT_Heater_Series),
            new DerivedProperty<Connection, string>(ForConnections.InstallationMethod, cxn => cxn.InstallationMethod != null ? cxn.InstallationMethod.InstallationMethodName : null),
            new DerivedProperty<Connection, double?>(Connection.PropertyMembers.HighestContinuousTemperature, c => c.MaxExposureTemp),
            new DerivedProperty<Connection, double?>(Connection.PropertyMembers.MaxProductTemp, c => c.MaxProductTemp),
            new DerivedProperty<Connection, double?>(Connection.PropertyMembers.MaxAmbientTemp, c => c.MaxAmbientTemp),
            new DerivedProperty<Connection, double?>(Connection.PropertyMembers.MinAmbientTemp, c => c.MinAmbientTemp),
            new DerivedProperty<Connection, double?>(Connection.PropertyMembers.StartUpAmbientTemp, c => c.StartUpAmbientTemp),
            new DerivedProperty<Connection, string>(ForConnections.LocalControl, c => c.ConnectionComponent != null && c.ConnectionComponent.CatalogPartLocalControl != null && c.ConnectionComponent.CatalogPartLocalControl.CatalogPart != null ? c.ConnectionComponent.CanSpecifyLocalControlTag2 ? string.Format("{0}\n{1}", c.ConnectionComponent.LocalControlTag, c.ConnectionComponent.LocalControlTag2) : c.ConnectionComponent.LocalControlTag : null),
            new DerivedProperty<Connection, string>(ForConnections.LocalControl2, c => c.ConnectionComponent != null && c.ConnectionComponent.CatalogPartLocalControl != null && c.ConnectionComponent.CatalogPartLocalControl.CatalogPart != null ? c.ConnectionComponent.LocalControlTag2 : null),
            new DerivedProperty<Connection, int?>(ForConnections.Wind, c => c.Wind, UnitSpecifications.GetUnit(Connection.PropertyMembers.Wind, default(UnitSystem))),
            new DerivedProperty<Connection, string>(ForConnections.ChemicalExposure, c => c.ChemicalExposure != null ? c.ChemicalExposure.ChemicalExposureName : null),
            new DerivedProperty<Connection, string>(ForConnections.PowerConnectionKitAndTags, c => GetComponentAndTags(c, e_ComponentType.PowerConnection)),
            new DerivedProperty<Connection, string>(ForConnections.CustomerDrawingNumbers, c => c != null ? string.Join("\n", c.Segments.OrderBy(s => s.SegmentOrder).Select(s => s.CustomerDrawingNumber).ToList()) : null),
            new DerivedProperty<Connection, string>(ForConnections.GalviniaDrawingNumbers, c => c != null ? string.Join("\n", c.Segments.OrderBy(s => s.SegmentOrder).Select(s => s.DrawingNumber).ToList()) : null),
            new DerivedProperty<Connection, string>(ForConnections.GalviniaDrawingSheets, c => c != null ? string.Join("\n", c.Segments.OrderBy(s => s.SegmentOrder).Select(s => s.DrawingSheet).ToList()) : null),
            new DerivedProperty<Connection, string>(ForConnections.GalviniaDrawingRevs, c => c != null ? string.Join("\n", c.Segments.OrderBy(s => s.SegmentOrder).Select(s => s.DrawingRevision).ToList()) : null),
            new DerivedProperty<Connection, double?>(ForConnections.RollupMaxCableTemp, c => c.Segments.Where(segment => segment.DesignSegment != null).Select(segment => segment.DesignSegment.MaxCableTemp).Max(), UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.MaxCableTemp, default(UnitSystem))),
            new DerivedProperty<Connection, string>(ForConnections.RTDTempSensor, c => c.ConnectionComponent != null && c.ConnectionComponent.CatalogPartSensor != null && c.ConnectionComponent.CatalogPartSensor.CatalogPart != null ? c.ConnectionComponent.CanSpecifySensorTag2 ? string.Format("{0}\n{1}", c.ConnectionComponent.SensorTag1, c.ConnectionComponent.SensorTag2) : c.ConnectionComponent.SensorTag1 : null),
            new DerivedProperty<Connection, string>(ForConnections.SpliceConnectionKitAndTags, c => GetComponentAndTags(c, e_ComponentType.Splice)),
            new DerivedProperty<Connection, string>(ForConnections.TeeConnectionKitAndTags, c => GetComponentAndTags(c, e_ComponentType.Tee)),

            // design heater set derived properties
            new DerivedProperty<DesignHeaterSet, double>(ForDesignHeaterSets.DesignHeaterSetOperatingCurrent, set => set.OperatingCurrent, UnitSpecifications.GetUnit(DesignHeaterSet.PropertyMembers.OperatingCurrent, default(UnitSystem))),
            new DerivedProperty<DesignHeaterSet, double>(ForDesignHeaterSets.DesignHeaterSetMaxiumumCurrent, set => set.MaximumCurrent, UnitSpecifications.GetUnit(DesignHeaterSet.PropertyMembers.MaximumCurrent, default(UnitSystem))),
            new DerivedProperty<DesignHeaterSet, double>(ForDesignHeaterSets.DesignHeaterSetOperatingLoad, set => set.OperatingWatts, UnitSpecifications.GetUnit(DesignHeaterSet.PropertyMembers.OperatingWatts, default(UnitSystem))),

            // segment derived properties
            new DerivedProperty<Segment, double?>(Segment.PropertyMembers.AdditionalPowerRequired, s => s.AdditionalPowerRequired),
            new DerivedProperty<Segment, int?>(Segment.PropertyMembers.SafetyFactor, s => s.SafetyFactor),
            new DerivedProperty<Segment, double?>(ForSegments.ActualSafetyFactor, s => s.DesignSegment?.ActualSafetyFactor, UnitSpecification.GetUnit(NumberType.Integer, UnitType.Ratio)),
            new DerivedProperty<Segment, double?>(ForSegments.AdditionalPower, s => s.DesignSegment != null ? s.DesignSegment.AdditionalPowerAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.AdditionalPowerAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, int?>(ForSegments.CableNumber, s => s.Cable != null ? s.Cable.CableNumber : (int?)null),
            new DerivedProperty<Segment, string>(ForSegments.CatalogNumber, s => s.DesignSegment != null ? s.DesignSegment.CableCatalogNumber : null),
            new DerivedProperty<Segment, double?>(ForSegments.CoolDownTime, s => s.DesignSegment != null ? s.DesignSegment.HeatUpCoolDownTimeTotalHours : (double?)null, UnitSpecification.GetUnit(NumberType.Integer, UnitType.Time)),
            new DerivedProperty<Segment, string>(ForSegments.ErrorCodeDescription, s => s.DesignSegment != null ? s.DesignSegment.ErrorNumberDescription : null),
            new DerivedProperty<Segment, double?>(ForSegments.FlangeAllowance, s => s.DesignSegment != null ? s.DesignSegment.FlangeAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.FlangeAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ForFlanges, s => s.DesignSegment != null ? s.DesignSegment.FlangeAllowancePerUnit : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.FlangeAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ForPiping, s => s.DesignSegment != null ? s.DesignSegment.TotalCableForPipeOnly : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.TotalCable, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ForPumps, s => s.DesignSegment != null ? s.DesignSegment.PumpAllowancePerUnit : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PumpAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ForSupports, s => s.DesignSegment != null ? s.DesignSegment.SupportAllowancePerUnit : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.SupportAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ForTerminations, s => s.DesignSegment != null ? s.DesignSegment.TerminationAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.TerminationAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ConstructionAllowance, s => s.DesignSegment != null ? s.DesignSegment.ConstructionAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.ConstructionAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ForValves, s => s.DesignSegment != null ? s.DesignSegment.ValveAllowancePerUnit : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.ValveAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.HeaterSheathTemp, s => s.DesignSegment != null && s.DesignSegment.HasDesignTemperatureValues ? s.DesignSegment.OperatingCableTemp : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.OperatingCableTemp, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.HeaterSheathTempHigh, s => s.DesignSegment != null ? s.DesignSegment.OperatingCableTempHigh : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.OperatingCableTempHigh, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.HeatLoss, s => s.DesignSegment != null ? s.DesignSegment.HeatLoss : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.HeatLoss, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.HeatUpTime, s => s.DesignSegment != null ? s.DesignSegment.HeatUpCoolDownTimeTotalHours : (double?)null, UnitSpecification.GetUnit(NumberType.Integer, UnitType.Time)),
            new DerivedProperty<Segment, string>(ForSegments.InsulationConfiguration, s => s.InsulationConfiguration.GetLocalizedDescription()),
            new DerivedProperty<Segment, double?>(ForSegments.InsulationKValue, s => s.DesignSegment != null ? s.Unit.GeneralMetric ? s.DesignSegment.PipeTouchingInsulationKValue : s.DesignSegment.PipeTouchingInsulationKValue.ConvertToImperialInches(e_ThermalConductivityUnit.BTU) : (double?)null, UnitSpecifications.GetUnit(InsulationKValue.PropertyMembers.KValue, default(UnitSystem))),
            new DerivedProperty<Segment, int?>(ForSegments.InsulationMeanTemp, s => s.DesignSegment != null ? Convert.ToInt32(s.DesignSegment.PipeTouchingInsulationMeanTemp) : (int?)null, UnitSpecifications.GetUnit(InsulationKValue.PropertyMembers.MeanTemp, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.PipeTouchingInsulationKValue, s => s.DesignSegment != null ? s.Unit.GeneralMetric ? s.DesignSegment.PipeTouchingInsulationKValue : s.DesignSegment.PipeTouchingInsulationKValue.ConvertToImperialInches(e_ThermalConductivityUnit.BTU) : (double?)null, UnitSpecifications.GetUnit(InsulationKValue.PropertyMembers.KValue, default(UnitSystem))),
            new DerivedProperty<Segment, int?>(ForSegments.PipeTouchingInsulationMeanTemp, s => s.DesignSegment != null ? Convert.ToInt32(s.DesignSegment.PipeTouchingInsulationMeanTemp) : (int?)null, UnitSpecifications.GetUnit(InsulationKValue.PropertyMembers.MeanTemp, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.NonPipeTouchingInsulationKValue, s => s.DesignSegment != null ? s.Unit.GeneralMetric ? s.DesignSegment.NonPipeTouchingInsulationKValue : s.DesignSegment.NonPipeTouchingInsulationKValue.ConvertToImperialInches(e_ThermalConductivityUnit.BTU) : (double?)null, UnitSpecifications.GetUnit(InsulationKValue.PropertyMembers.KValue, default(UnitSystem))),
            new DerivedProperty<Segment, int?>(ForSegments.NonPipeTouchingInsulationMeanTemp, s => s.DesignSegment != null && s.DesignSegment.NonPipeTouchingInsulationMeanTemp != null ? Convert.ToInt32(s.DesignSegment.NonPipeTouchingInsulationMeanTemp.Value) : (int?)null, UnitSpecifications.GetUnit(InsulationKValue.PropertyMembers.MeanTemp, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.InsulationSize, s => s.DesignSegment != null && s.DesignSegment.InsulationDimension != null ? s.DesignSegment.InsulationDimension.NominalInsulationSize : (double?)null, UnitSpecifications.GetUnit(InsulationDimension.PropertyMembers.NominalInsulationSize, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.InsulationThickness, s => s.DesignSegment != null && s.DesignSegment.InsulationDimension != null ? s.DesignSegment.InsulationDimension.Thickness : (double?)null, UnitSpecifications.GetUnit(InsulationDimension.PropertyMembers.Thickness, default(UnitSystem))),
            new DerivedProperty<Segment, string>(ForSegments.InsulationType, s => s.DesignSegment != null && s.DesignSegment.InsulationDimension != null ? s.DesignSegment.InsulationDimension.InsulationType.DisplayName : string.Empty),
            new DerivedProperty<Segment, double?>(ForSegments.PipeTouchingInsulationThickness, s => s.InsulationConfiguration != e_InsulationConfiguration.SpaceBetweenInsulationLayers && s.DesignSegment != null ? s.DesignSegment.InsulationDimension == null ? (double?)null : s.DesignSegment.InsulationDimension.Thickness : s.PipeTouchingInsulationDimension == null ? (double?)null : s.PipeTouchingInsulationDimension.Thickness, UnitSpecifications.GetUnit(InsulationDimension.PropertyMembers.Thickness, default(UnitSystem))),
            new DerivedProperty<Segment, string>(ForSegments.PipeTouchingInsulationType, s => s.PipeTouchingInsulationDimension == null ? (string)null : s.PipeTouchingInsulationDimension.InsulationType.DisplayName),
            new DerivedProperty<Segment, double?>(ForSegments.NonPipeTouchingInsulationThickness, s => s.InsulationConfiguration == e_InsulationConfiguration.SpaceBetweenInsulationLayers && s.DesignSegment != null ? s.DesignSegment.InsulationDimension?.Thickness : s.NonPipeTouchingInsulationDimension?.Thickness, UnitSpecifications.GetUnit(InsulationDimension.PropertyMembers.Thickness, default(UnitSystem))),
            new DerivedProperty<Segment, string>(ForSegments.NonPipeTouchingInsulationType, s => s.NonPipeTouchingInsulationDimension?.InsulationType.DisplayName ?? (string)null),
            new DerivedProperty<Segment, double?>(ForSegments.JacketEmissivity, s => s.WeatherBarrier != null ? s.WeatherBarrier.Emissivity : (double?)null),
            new DerivedProperty<Segment, string>(ForSegments.LineNumber, s => s.CustomerLineNumber),
            new DerivedProperty<Segment, double?>(ForSegments.MaxCableTemp, s => s.DesignSegment != null && s.DesignSegment.HasDesignTemperatureValues ? s.DesignSegment.MaxCableTemp : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.MaxCableTemp, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.MaximumControlledTemp, s => s.DesignSegment != null ? s.DesignSegment.OperatingPipeTempHigh : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.OperatingPipeTempHigh, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.MinimumControlledTemp, s => s.DesignSegment != null && s.DesignSegment.HasDesignTemperatureValues ? s.DesignSegment.OperatingPipeTemp : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.OperatingPipeTemp, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.MiscellaneousAllowance, s => s.DesignSegment != null ? s.DesignSegment.MiscellaneousAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.MiscellaneousAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, int?>(ForSegments.NumberOfSets, s => s.DesignSegment != null ? s.DesignSegment.NumberOfHeaterSets : (int?)null),
            new DerivedProperty<Segment, string>(ForSegments.PipeMaterial, s => s.PipeType != null ? s.PipeType.DisplayName : null),
            new DerivedProperty<Segment, string>(ForSegments.PipeType, s => s.PipeType != null ? s.PipeType.DisplayName : null),
            new DerivedProperty<Segment, double?>(ForSegments.PipeSize, s => s.PipeSize != null ? s.PipeSize.NominalDiameter : (double?)null, UnitSpecifications.GetUnit(PipeSize.PropertyMembers.NominalDiameter, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.PowerOutput, s => s.DesignSegment != null ? s.DesignSegment.PowerOutput : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PowerOutput, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.SpiralPitch, s => s.DesignSegment == null || s.DesignSegment.SpiralRatio == 1 ? (double?)null : s.SpiralPitch, UnitSpecifications.GetUnit(Segment.CustomPropertyMembers.SpiralPitch, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.PumpAllowance, s => s.DesignSegment != null ? s.DesignSegment.PumpAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.PumpAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.SupportAllowance, s => s.DesignSegment != null ? s.DesignSegment.SupportAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.SupportAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.TerminationAllowance, s => s.DesignSegment != null ? s.DesignSegment.TerminationAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.TerminationAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ConstructionAllowance, s => s.DesignSegment != null ? s.DesignSegment.ConstructionAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.ConstructionAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ValveAllowance, s => s.DesignSegment != null ? s.DesignSegment.ValveAllowance : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.ValveAllowance, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.ValveCount, s => s.GetHeatSinkCount(e_HeatSinkType.Valve)),
            new DerivedProperty<Segment, double?>(ForSegments.SupportCount, s => s.GetHeatSinkCount(e_HeatSinkType.Support)),
            new DerivedProperty<Segment, double?>(ForSegments.FlangeCount, s => s.GetHeatSinkCount(e_HeatSinkType.Flange)),
            new DerivedProperty<Segment, double?>(ForSegments.PumpCount, s => s.GetHeatSinkCount(e_HeatSinkType.Pump)),
            new DerivedProperty<Segment, double?>(ForSegments.TotalHeaterLength, s => s.DesignSegment != null ? s.DesignSegment.TotalCable : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.TotalCable, default(UnitSystem))),
            new DerivedProperty<Segment, double?>(ForSegments.TraceRatioPerSet, s => s.DesignSegment != null ? s.DesignSegment.SpiralAdjustedTraceRatioPerHeaterSet : (double?)null),
            new DerivedProperty<Segment, double?>(ForSegments.UncontrolledPipeTemp, s => s.DesignSegment != null && s.DesignSegment.HasDesignTemperatureValues ? s.DesignSegment.MaxPipeTemp : (double?)null, UnitSpecifications.GetUnit(DesignSegment.PropertyMembers.MaxPipeTemp, default(UnitSystem))),
            new DerivedProperty<Segment, string>(ForSegments.WeatherBarrier, s => s.WeatherBarrier != null ? s.WeatherBarrier.WeatherBarrierName : null),
            new DerivedProperty<Segment, double?>(Segment.PropertyMembers.PipeLength, s => s.PipeLength),
            new DerivedProperty<Segment, double?>(ForSegments.MinAmbientTemp, s => s.Connection.MinAmbientTemp, UnitSpecifications.GetUnit(Connection.PropertyMembers.MinAmbientTemp, default(UnitSystem))),
        };

        /// <summary>
        /// Looks up the unit a report field is displayed in, by field name alone, without regard to
        /// the entity type.
        /// </summary>
        public static UnitSpecification GetUnitSpecification(string strIdentifier)
        {
            // The first registered entry whose name matches wins. Names shared by several entity
            // types therefore resolve to whichever was listed earliest.
            DerivedPropertyBase derivedProperty = DerivedReportProperties.FirstOrDefault(drp => drp.PropertyName == strIdentifier);
            // The name match uses string ==, which is ordinal and case-sensitive, so both the
            // prefix and the casing must match exactly; "derivedproperty_HeatLoss" finds nothing.
            if (derivedProperty != null)
                return derivedProperty.UnitSpecification;

            // An unknown identifier yields null, as does a known field registered without a unit.
            // Callers cannot tell these two cases apart from the return value.
            return null;
        }

        /// <summary>
        /// Builds the text for one kit column: the kit's catalog number, then the connection's tags
        /// for the given component kind, one per line, ordered by TagNumber. It returns null when
        /// there is no component or no catalog part in that slot, so an unselected kit shows blank.
        /// </summary>
        private static string GetComponentAndTags(Connection connection, e_ComponentType eComponentType)
        {
            // Without a component there are no kit slots, so each kit column built here is blank
            // for such a connection.
            if (connection.ConnectionComponent == null)
                return null;

            SelectableCatalogPart selectablePart = null;

            // Only the four kinds listed select a slot. Any other e_ComponentType leaves
            // selectablePart null, and the method returns null below.
            switch (eComponentType)
            {
                // Each case reads the catalog-part slot of the matching kit. The four registered
                // kit fields pass exactly these four kinds.
                case e_ComponentType.PowerConnection:
                    selectablePart = connection.ConnectionComponent.PowerComponentCatalogPart;
                    break;
                case e_ComponentType.EndSeal:
                    selectablePart = connection.ConnectionComponent.EndComponentCatalogPart;
                    break;
                case e_ComponentType.Splice:
                    selectablePart = connection.ConnectionComponent.SpliceComponentCatalogPart;
                    break;
                case e_ComponentType.Tee:
                    selectablePart = connection.ConnectionComponent.TeeComponentCatalogPart;
                    break;
            }

            // A slot may hold a selectable entry with no catalog part chosen. Both levels must be
            // present before any tags are listed.
            if (selectablePart == null || selectablePart.CatalogPart == null)
                return null;

            // The kit's catalog number comes first, its tags on the lines below it.
            StringBuilder sb = new StringBuilder(selectablePart.CatalogPart.CatalogNumber);
            // Tags are matched to the kind by comparing the tag's component-type ID with the
            // enum's integer value. This relies on the enum values equalling the stored IDs.
            // object.Equals also keeps a boxed or null ID from throwing.
            string[] tags = connection.ConnectionComponent.ConnectionComponentTags.Where(tag => object.Equals(tag.ComponentType.ID, (int)eComponentType)).OrderBy(tag => tag.TagNumber).Select(tag => tag.Tag).ToArray();
            // Tags are appended only when at least one matches, so a kit without tags gives its
            // catalog number alone, with no trailing newline. For example, catalog number "K1"
            // with tags "T2" (TagNumber 2) and "T1" (TagNumber 1) gives "K1\nT1\nT2".
            if (tags.Length > 0)
                sb.Append("\n" + string.Join("\n", tags));

            return sb.ToString();
        }


        /// <summary>
        /// Returns the numbers of the circuit's reference drawings of one type, sorted, joined by "
        /// \n". It returns null when no drawing has that type, including when no drawing has any
        /// type set.
        /// </summary>
        private static string GetDrawingsOfType(Circuit circuit, e_CircuitReferenceDrawingType eCRDType)
        {
            //make sure they type exists.
            if (circuit.CircuitReferenceDrawings.Where(crd => crd.CircuitReferenceDrawingType != null).Any())
            {
                // Drawings without a type are dropped first, so the EnumValue reads below never
                // meet a null type.
                IEnumerable<CircuitReferenceDrawing> drawings = circuit.CircuitReferenceDrawings.Where(crd => crd.CircuitReferenceDrawingType != null);
                // When every typed drawing is of another type, this test fails and the method
                // gives null rather than an empty string.
                if (drawings.Where(crd => crd.CircuitReferenceDrawingType.EnumValue == eCRDType).Any())
                {
                    // Sorting uses the default string order, so "10" sorts before "9". For
                    // example, numbers "B2" and "A1" give "A1 \nB2".
                    var names = drawings.Where(crd => crd.CircuitReferenceDrawingType.EnumValue == eCRDType).Select(crd => crd.Number).OrderBy(n => n);
                    // Each separator is a space followed by a newline, unlike the bare "\n" used
                    // by the connection drawing fields.
                    return string.Join(" \n", names);
                }
            }

            return null;
        }
    }
}
