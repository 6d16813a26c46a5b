using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Linq.Expressions;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.Attributes;
using Newtonsoft.Json;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    #region Circuit

    public partial class Circuit : DataObjectsPropertyEvents<Circuit>, ICustomTaggable, ICircuitStatus, IBoMOwner, ICircuitEntity, IKeyEntity<Guid>, IKeyEntity, ICoreEntity, IOwnedEntity, IRegulatedEntity, ICompuTraceEntity, IValidatableEntity
    {
        /// <summary>
        /// Names passed to SendPropertyChanged for values that are computed rather than stored. The
        /// implicit members run from 0 (CircuitOutputDesign) to 13 (VoltageDisplay), so the
        /// explicit values 14 to 21 continue the sequence with no gap. A member inserted among the
        /// implicit ones would shift VoltageDisplay to 14, the same value as AnalysisType.
        /// </summary>
        public enum CustomPropertyMembers
        {
            CircuitOutputDesign,
            DesignStatus,
            TemperatureSensingSegment,
            CircuitTreeRecordName,
            CanUserSpecifyHeatSinkAllowances,
            HeaterVoltage,
            IsAnalysisTypeHeatUpOrCoolDown,
            CircuitOwner,
            CircuitOwnerUser,
            IsDeleted,
            IsTemplate,
            CircuitDesignNotes,
            PowerPerUnitLength,
            VoltageDisplay,
            AnalysisType = 14,
            DesignCircuit = 15,
            DesignStatusEnumValue = 16,
            IsDesigned = 17,
            Notes = 18,
            PowerSupplyGrounding = 19,
            TemperatureSensingSegmentID = 20,
            WireConductor = 21,
        }

        /// <summary>
        /// Property names for the circuit and related data. Implicit and explicit values form one
        /// unbroken run from 0 to 163: DesiredTimeToTemp falls on 35 just before AreaClassification
        /// = 36, and VoltageType falls on 141 just before AmbientTemperatureMinimum = 142. Adding a
        /// member inside an implicit block shifts every later implicit value and makes it collide
        /// with the next explicit one. ParentCircuit is the name the ParentCircuitID setter raises.
        /// </summary>
        public enum PropertyMembers
        {
            CircuitID,
            CircuitName,
            CustomerCircuitNumber,
            CircuitOrder,
            Voltage,
            CircuitBreakerSize,
            AllowSpiraling,
            AllHeaterSetsOnSingleBreaker,
            AmbientSensingSetpoint,
            ControlLimitedSetpoint,
            MaintenanceTemp,
            OperatingTemp,
            AutoignitionTemp,
            HeatUpInitialTemp,
            HeatUpFinalTemp,
            CoolDownInitialTemp,
            CoolDownFinalTemp,
            IsProjectDefault,
            ExtraWireFieldFactor,
            ExternalReferenceNumber,
            LastModified,
            CircuitOwner,
            DesignCircuit,
            AnalysisType,
            CircuitBreakerType,
            CircuitConfiguration,
            ElectricalStandardsClass,
            ElectricalStandardsDivisionOrZone,
            ElectricalStandardsGroup,
            ProcessFluid,
            Project,
            TClass,
            TemperatureControlType,
            ParentCircuit,
            IsTemplate,
            DesiredTimeToTemp,
            AreaClassification = 36,
            CircuitConduitNumber = 37,
            CircuitDescription = 38,
            CircuitNumber = 39,
            CircuitReferenceDrawingID = 40,
            CodeTempMaxAmbient = 41,
            CodeTempMaxMaintain = 42,
            CodeTempMinMaintain = 43,
            CodeTempMinMaxExposure = 44,
            CodeTempThresholdTemp = 45,
            ContractorCode = 46,
            ContractorCodeDrawingNumber = 47,
            ContractorCodeDrawingNumberAppendix = 48,
            ControlControllerType = 49,
            DrawingNumber = 50,
            DrawingNumberAppendix = 51,
            DrawingNumberPrefix = 52,
            ElectricalConstructionDrain = 53,
            ElectricalConstructionExpansionLoop = 54,
            ElectricalConstructionPipeSupport = 55,
            ElectricalConstructionReinsulatedPipe = 56,
            ElectricalConstructionValveSupport = 57,
            ElectricalConstructionVent = 58,
            ElectricalLoad_kW = 59,
            ElectricalMaintainTemperature_C = 60,
            ElectricalMaterial = 61,
            ElectricalMaxAmbientTemperature_C = 62,
            ElectricalMinAmbientTemperature_C = 63,
            ElectricalNominalVoltage_VAC = 64,
            ElectricalPipeSize = 65,
            ElectricalPipeWall_mm = 66,
            ElectricalPowerAreaVaporBarrier = 67,
            ElectricalSafetyFactor_Percent = 68,
            ElectricalTracing = 69,
            Elevation = 70,
            FrostLine = 71,
            GeneralDescription = 72,
            GeneralFunctionalLocation = 73,
            GeneralTag = 74,
            HeatTracingSystemID = 75,
            InspectionAuthorityHavingJurisdiction = 76,
            InspectionClearanceCertificateNumber = 77,
            InspectionClearanceCertificateTag = 78,
            IsElectrical = 79,
            IsMultiSegment = 80,
            Latitude = 81,
            Location = 82,
            Longitude = 83,
            MinimumAmbient = 84,
            ProjectTempMaxAmbient = 85,
            ProjectTempMaxMaintain = 86,
            ProjectTempMinMaintain = 87,
            ProjectTempMinMaxExposure = 88,
            ProjectTempThresholdTemp = 89,
            ReedCheck = 90,
            TagName = 91,
            USESCCategory2Area = 92,
            UserText1 = 93,
            UserText10 = 94,
            UserText2 = 95,
            UserText3 = 96,
            UserText4 = 97,
            UserText5 = 98,
            UserText6 = 99,
            UserText7 = 100,
            UserText8 = 101,
            UserText9 = 102,
            WesternOffset = 103,
            WindSpeed = 104,
            AmbientTemperature,
            AmbientTemperatureCode,
            ApplicableStandardAgencyID,
            BEJubTemp,
            BoilingPointExposureMargin,
            BoilingPointOffStateMargin,
            BreakerPoles,
            BreakerSize,
            CableType,
            CalculateProposedInstalledTemperature,
            CircuitLength,
            CircuitReferenceNumber,
            CircuitType,
            ConductorSize,
            ControlSetPointTemperature,
            FluidState,
            GroupNumber,
            HazardousFaultingMaintenance,
            HazardousMaximumExposure,
            HazardousMaximumOffState,
            MaintainTemperature,
            MaximumControlSetpoint,
            MaximumLoadAmpsPerSection,
            MinimumInstallationTemperature,
            Name,
            Notes,
            OnOffControlledTemperatureRange,
            OperatingTemperature,
            PipeFlowRate,
            ProcessTemperature,
            ProjectReferenceNumber,
            ProposedInstalledTemperature,
            ServiceConditionCode,
            SupplyVoltage,
            TppMaximumInService,
            TppMinimumInService,
            VoltageType,
            AmbientTemperatureMinimum = 142,
            AnalysisTypeID = 143,
            CableCollection = 144,
            CableFamily = 145,
            CircuitBreakerTypeID = 146,
            CircuitConfigurationID = 147,
            ClassIAreaMaxTemp = 148,
            ControlType = 149,
            DesignVoltage = 150,
            ElectricalCodeType = 151,
            ElectricalStandardsClassID = 152,
            ElectricalStandardsDivisionOrZoneID = 153,
            ElectricalStandardsGroupID = 154,
            HazardousProtectionType = 155,
            MaxContinuousExposure = 156,
            MaxExposureTemperature = 157,
            MaxIntermittentExposure = 158,
            MaximumPipeTemperature = 159,
            PipeTemperatureMinimum = 160,
            ProcessFluidID = 161,
            TClassID = 162,
            TemperatureControlTypeID = 163,
        }

        #region Fields

        private const int DEFAULT_OVERDESIGN_PERCENTAGE = 900;

        /// <summary>
        /// Reference IDs copied from a CircuitModel. The key properties further down return them
        /// only while the matching reference object is null, so a loaded object always takes
        /// precedence over these values.
        /// </summary>
        private int _analysisTypeID;
        private int _circuitBreakerTypeID;
        private int _circuitConfigurationID;
        private int? _electricalStandardsClassID;
        private int? _electricalStandardsGroupID;
        private Guid? _processFluidID;
        private Guid _projectID;
        private int _temperatureControlTypeID;
        /// <summary>
        /// Backing fields for the data properties. Each public setter compares against its field
        /// first, so assigning an equal value raises no notification and runs no handler.
        /// </summary>
        private Guid _CircuitID;
        private string _CircuitName;
        private string _CustomerCircuitNumber;
        private int _CircuitOrder;
        private double _Voltage;
        private int _CircuitBreakerSize;
        private bool _AllowSpiraling;
        private bool _AllHeaterSetsOnSingleBreaker;
        private int? _AmbientSensingSetpoint;
        private int? _ControlLimitedSetpoint;
        private int _MaintenanceTemp;
        private int _OperatingTemp;
        private int? _TClassID;
        private int? _AutoignitionTemp;
        private int? _HeatUpInitialTemp;
        private int? _HeatUpFinalTemp;
        private int? _CoolDownInitialTemp;
        private int? _CoolDownFinalTemp;
        private bool _IsProjectDefault;
        private int _ExtraWireFieldFactor;
        private string _ExternalReferenceNumber;
        private bool _IsTemplate;
        private double _DesiredTimeToTemp;
        /// <summary>
        /// Reference and child objects. The public setters write these with notifications, and the
        /// internal Set... methods write them with none.
        /// </summary>
        private CircuitOwner _CircuitOwner;
        private DesignCircuit _DesignCircuit;
        private AnalysisType _AnalysisType;
        private CircuitBreakerType _CircuitBreakerType;
        private CircuitConfiguration _CircuitConfiguration;
        private ElectricalStandardsClass _ElectricalStandardsClass;
        private ElectricalStandardsDivisionOrZone _ElectricalStandardsDivisionOrZone;
        private int? _ElectricalStandardsDivisionOrZoneID;
        private ElectricalStandardsGroup _ElectricalStandardsGroup;
        private ProcessFluid _ProcessFluid;
        private Project _Project;
        private Guid? _ParentCircuitID;
        private TClass _TClass;
        private TemperatureControlType _TemperatureControlType;
        /// <summary>
        /// Set by BeginUpdate and cleared by EndUpdate. While it is true, the value-deriving
        /// handlers return at once, so bulk changes do not cascade into defaults.
        /// </summary>
        private bool m_bUpdating;
        /// <summary>
        /// Written only through LastValidationResult, which raises LastValidationResultChanged when
        /// the reference changes.
        /// </summary>
        private IValidationResult _LastValidationResult;

        /// <summary>
        /// A new circuit starts with the current UTC time. The model constructor replaces it with
        /// the stored value.
        /// </summary>
        private DateTime _LastModified = DateTime.UtcNow;
        /// <summary>
        /// The child lists start empty, so Segments, FirstSegmentOrDefault and the BoM helpers can
        /// enumerate a circuit that has no children yet.
        /// </summary>
        private List<CircuitEquipmentCoordinate> _CircuitEquipmentCoordinates = new List<CircuitEquipmentCoordinate>();
        private List<CircuitReference> _CircuitReferences = new List<CircuitReference>();
        private List<CircuitReferenceDrawing> _CircuitReferenceDrawings = new List<CircuitReferenceDrawing>();
        private List<Connection> _Connections = new List<Connection>();
        private List<MIQCircuitOverride> _MIQCircuitOverrides = new List<MIQCircuitOverride>();

        #endregion Fields

        #region Replacement Dictionary Definition

        /// <summary>
        /// Maps each tag text in TagReplacer.AllTags to its value for this circuit. A new
        /// dictionary is built on every read, so it reflects the circuit's current state, and a tag
        /// key not handled by the switch gets no entry.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Replacements
        {
            get
            {
                var allCustomData = new Dictionary<string, string>();

                // Panel, breaker and control-point tags are left out when the design has no
                // breaker, so callers must allow for missing keys.
                var breaker = this.DesignCircuit?.CircuitBreaker?.Breaker;

                // Key is the e_TagString member that picks the accessor. Value is the tag text,
                // which becomes the dictionary key.
                foreach (var tagReplacer in TagReplacer.AllTags)
                {
                    switch (tagReplacer.Key)
                    {
                        // Add throws if two tags in TagReplacer.AllTags share the same value.
                        case e_TagString.PROJNUMBER:
                            // Reads this.Project without a null check, so the circuit must belong
                            // to a project for this property to be read.
                            allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetProjectNumber(this.Project));
                            break;
                        case e_TagString.CIRCUIT:
                            allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetCircuitReference(this));
                            break;
                        case e_TagString.VOLTAGE:
                            allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetVoltage(this));
                            break;
                        case e_TagString.PANEL:
                            // The panel tag needs both a breaker and its panel. A breaker with no
                            // panel still yields the CB_NO and CP_NO entries but no PANEL entry.
                            var panel = breaker?.Panel;
                            if (panel != null)
                            {
                                allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetPanelNumber(panel));
                            }
                            break;
                        case e_TagString.CB_NO:
                            if (breaker != null)
                            {
                                allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetCircuitBreakerNumber(breaker));
                            }
                            break;
                        case e_TagString.CP_NO:
                            if (breaker != null)
                            {
                                allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetControlPointNumber(breaker));
                            }
                            break;
                        case e_TagString.SERIAL1:
                            // The serial tags are produced by the accessor alone, without any
                            // argument from this circuit.
                            allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetSerial1());
                            break;
                        case e_TagString.SERIAL2:
                            allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetSerial2());
                            break;
                        case e_TagString.SERIAL3:
                            allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetSerial3());
                            break;
                        case e_TagString.SERIAL4:
                            allCustomData.Add(tagReplacer.Value, Galvinia.Common.BizLib.TagReplacer.DefaultTagAccessors.GetSerial4());
                            break;
                    }
                }

                return allCustomData;
            }
        }

        #endregion Replacement Dictionary Definition

        /// <summary>
        /// The default owner and control type keep the getters that dereference them from throwing
        /// on a new circuit.
        /// </summary>
        public Circuit()
        {
            _CircuitOwner = new CircuitOwner();
            _TemperatureControlType = new TemperatureControlType();
        }

        /// <summary>
        /// Copies stored values and reference IDs straight into the fields, so no notifications are
        /// raised and no handler runs. Reference objects, the owner, the design and the child lists
        /// stay unset here; this constructor does not chain to the parameterless one, so
        /// CircuitOwner and TemperatureControlType are null until set. The key properties then
        /// report the copied IDs through their fallback fields.
        /// </summary>
        public Circuit(CircuitModel other)
        {
            this._AllHeaterSetsOnSingleBreaker = other.AllHeaterSetsOnSingleBreaker;
            this._AllowSpiraling = other.AllowSpiraling;
            this._AmbientSensingSetpoint = other.AmbientSensingSetpoint;
            // Kept only as a fallback ID. AnalysisType itself stays null until the reference
            // object is assigned.
            this._analysisTypeID = other.AnalysisTypeID;
            this._AutoignitionTemp = other.AutoignitionTemp;
            this._CircuitBreakerSize = other.CircuitBreakerSize;
            this._circuitBreakerTypeID = other.CircuitBreakerTypeID;
            this._circuitConfigurationID = other.CircuitConfigurationID;
            this._CircuitID = other.CircuitID;
            this._CircuitName = other.CircuitName;
            this._CircuitOrder = other.CircuitOrder;
            this._ControlLimitedSetpoint = other.ControlLimitedSetpoint;
            this._CoolDownFinalTemp = other.CoolDownFinalTemp;
            this._CoolDownInitialTemp = other.CoolDownInitialTemp;
            this._CustomerCircuitNumber = other.CustomerCircuitNumber;
            // A missing time-to-temperature is stored as zero.
            this._DesiredTimeToTemp = (double)(other.DesiredTimeToTemp ?? 0m);
            this._electricalStandardsClassID = other.ElectricalStandardsClassID;
            this._ElectricalStandardsDivisionOrZoneID = other.ElectricalStandardsDivisionOrZoneID;
            this._electricalStandardsGroupID = other.ElectricalStandardsGroupID;
            this._ExternalReferenceNumber = other.ExternalReferenceNumber;
            this._ExtraWireFieldFactor = other.ExtraWireFieldFactor;
            this._HeatUpFinalTemp = other.HeatUpFinalTemp;
            this._HeatUpInitialTemp = other.HeatUpInitialTemp;
            this._IsProjectDefault = other.IsProjectDefault;
            this._IsTemplate = other.IsTemplate;
            // Replaces the construction-time default with the stored time, so loading a circuit
            // does not make it look freshly modified.
            this._LastModified = other.LastModified;
            this._MaintenanceTemp = other.MaintenanceTemp;
            // A missing operating temperature is stored as zero.
            this._OperatingTemp = other.OperatingTemp ?? 0;
            this._ParentCircuitID = other.ParentCircuitID;
            this._processFluidID = other.ProcessFluidID;
            this._projectID = other.ProjectID;
            this._TClassID = other.TClassID;
            this._temperatureControlTypeID = other.TemperatureControlTypeID;
            this._Voltage = other.Voltage;
        }

        /// <summary>
        /// Turns a null model into a null circuit. Passing null to the constructor directly would
        /// throw on the first field copy.
        /// </summary>
        public static Circuit CreateFromModel(CircuitModel other)
        {
            if (other != null)
            {
                return new Circuit(other);
            }

            return null;
        }

        /// <summary>
        /// Chaining to the parameterless constructor gives the target a default owner and control
        /// type before FromXML assigns anything.
        /// </summary>
        public Circuit(Common.ImportExportObjects.Models.Circuit circuit, IReferenceDataStore dataStore)
            : this()
        {
            Circuit.FromXML(this, circuit, dataStore);
        }

        /// <summary>
        /// Assigns imported values through the public setters, so they still raise change
        /// notifications, but with events switched off none of the On...Changed handlers run. Only
        /// the fields assigned here come from the import; everything else keeps the value the
        /// target already had. Returns the same target it was given.
        /// </summary>
        public static Circuit FromXML(Circuit target, Common.ImportExportObjects.Models.Circuit circuit, IReferenceDataStore dataStore)
        {
            // Events stay off during import, so assigning the fields does not trigger the
            // defaulting handlers and overwrite the imported setpoints and ranges.
            target.PropertyChangeEventsEnabled = false;

            // Each of these setters skips the assignment when the imported value equals the
            // current one.
            target.CircuitID = circuit.CircuitID;
            target.CircuitName = circuit.CircuitName;
            target.CustomerCircuitNumber = circuit.CustomerCircuitNumber;
            target.CircuitOrder = circuit.CircuitOrder;
            target.AmbientSensingSetpoint = circuit.AmbientSensingSetpoint;
            target.ControlLimitedSetpoint = circuit.ControlLimitedSetpoint;
            target.MaintenanceTemp = circuit.MaintenanceTemp;
            target.AutoignitionTemp = circuit.AutoignitionTemp;
            target.HeatUpInitialTemp = circuit.HeatUpInitialTemp;
            target.HeatUpFinalTemp = circuit.HeatUpFinalTemp;
            target.CoolDownInitialTemp = circuit.CoolDownInitialTemp;
            target.CoolDownFinalTemp = circuit.CoolDownFinalTemp;
            target.IsProjectDefault = circuit.IsProjectDefault;
            target.ExtraWireFieldFactor = circuit.ExtraWireFieldFactor;
            target.ExternalReferenceNumber = circuit.ExternalReferenceNumber;
            target.Voltage = circuit.Voltage;
            target.CircuitBreakerSize = circuit.CircuitBreakerSize;
            target.AllHeaterSetsOnSingleBreaker = circuit.AllHeaterSetsOnSingleBreaker;
            target.AllowSpiraling = circuit.AllowSpiraling;
            target.IsTemplate = circuit.IsTemplate;
            // Must follow the constructor's default CircuitOwner; the setter writes through to the
            // owner and would throw on a null owner.
            target.IsConflictEntity = circuit.IsConflict;

            // ReferenceObjects
            target.AnalysisType = dataStore.AnalysisTypes.SingleOrDefault(x => x.AnalysisTypeID == circuit.AnalysisTypeID);
            // SingleOrDefault gives null when the store has no entry with the imported ID, so an
            // unknown control type replaces the constructor's default with null. It throws if the
            // store holds two entries with the same ID.
            target.TemperatureControlType = dataStore.TemperatureControlTypes.SingleOrDefault(x => x.TemperatureControlTypeID == circuit.TemperatureControlTypeID);
            target.ElectricalStandardsClass = dataStore.ElectricalStandardsClasses.SingleOrDefault(x => x.ElectricalStandardsClassID == circuit.ElectricalStandardsClassID);
            // Only the reference object is set here. The separate
            // ElectricalStandardsDivisionOrZoneID property keeps whatever value it already had.
            target.ElectricalStandardsDivisionOrZone = dataStore.ElectricalStandardsDivisionOrZones.SingleOrDefault(x => x.ElectricalStandardsDivisionOrZoneID == circuit.ElectricalStandardsDivisionOrZoneID);
            target.ElectricalStandardsGroup = dataStore.ElectricalStandardsGroups.SingleOrDefault(x => x.ElectricalStandardsGroupID == circuit.ElectricalStandardsGroupID);
            target.TClass = dataStore.TClasses.SingleOrDefault(x => x.TClassID == circuit.TClassID);
            // Process fluids are matched by Guid, while the other references use integer IDs.
            target.ProcessFluid = dataStore.ProcessFluids.SingleOrDefault(x => x.ProcessFluidID == circuit.ProcessFluidID);
            target.CircuitConfiguration = dataStore.CircuitConfigurations.SingleOrDefault(x => x.CircuitConfigurationID == circuit.CircuitConfigurationID);
            target.CircuitBreakerType = dataStore.CircuitBreakerTypes.SingleOrDefault(x => x.CircuitBreakerTypeID == circuit.CircuitBreakerTypeID);

            // Child Objects
            target.CircuitEquipmentCoordinates = circuit.CircuitEquipmentCoordinates.Select(x => new CircuitEquipmentCoordinate(x, dataStore) { Circuit = target }).ToList();
            // The child lists are replaced, not merged, so any children the target already had are
            // dropped. Each new child is given its back-reference to the target, here through the
            // CircuitReferenceDrawing constructor rather than an initializer.
            target.CircuitReferenceDrawings = circuit.CircuitReferenceDrawings.Select(x => new CircuitReferenceDrawing(x, dataStore, null, target)).ToList();
            target.Connections = circuit.Connections.Select(x => new Connection(x, dataStore) { Circuit = target }).ToList();

            // Events are switched back on whatever their state was before the call. From here on,
            // later changes run the handlers, but values already imported are not re-derived.
            target.PropertyChangeEventsEnabled = true;

            return target;
        }

        #endregion Circuit

        #region Voltage

        private double m_dThreePhaseWyePhaseToNeutralVoltage
        {
            // Phase-to-neutral voltage of a three-phase wye supply: line voltage divided by the
            // square root of 3, e.g. 480 V gives about 277 V.
            get { return this.Voltage / Constants.SQUARE_ROOT_OF_3; }
        }

        #endregion Voltage

        #region DesignSegments

        /// <summary>
        /// Flattens segments in connection list order and segment list order, not by
        /// ConnectionOrder or SegmentOrder as Segments does, and skips segments with no design
        /// result. The query is deferred, so it reads the connections as they are when it is
        /// enumerated.
        /// </summary>
        public IEnumerable<DesignSegment> DesignSegments // key off Connections.Segments
        {
            get
            {
                return from cxn in this.Connections
                        from s in cxn.Segments
                        where s.DesignSegment != null
                        select s.DesignSegment;
            }
            set { }
        }

        #endregion DesignSegments

        #region ExtraWireFieldFactorMultiplier

        public double ExtraWireFieldFactorMultiplier
        {
            // ExtraWireFieldFactor is a whole percentage, e.g. 10 gives a multiplier of 1.1.
            get { return 1 + this.ExtraWireFieldFactor.ConvertToPercentage(); }
        }

        #endregion ExtraWireFieldFactorMultiplier

        #region HeaterVoltage

        public double HeaterVoltage
        {
            get
            {
                // Configuration ID 3 is the only one that gets the phase-to-neutral value; every
                // other configuration heats at the line voltage. This throws if
                // CircuitConfiguration is null.
                switch (this.CircuitConfiguration.ID)
                {
                    case 3:
                        return this.m_dThreePhaseWyePhaseToNeutralVoltage;
                }

                return this.Voltage;
            }
        }

        #endregion HeaterVoltage

        #region HazardousTemperature

        public double HazardousTemperature
        {
            get
            {
                double hazardousTemperature = double.MinValue;

                // A T-class takes precedence over a manually entered autoignition temperature; its
                // value is read in the project's temperature unit.
                if (this.TClass != null) // entered via tclass
                {
                    hazardousTemperature = (this.Project.Unit.TemperatureMetric) ? this.TClass.AutoIgnitionTempC : this.TClass.AutoIgnitionTempF;
                    return hazardousTemperature;
                }

                if (this.AutoignitionTemp != null) // temp entered manually
                {
                    return this.AutoignitionTemp.GetValueOrDefault();
                }

                // Zero means neither a T-class nor a manual temperature was given.
                return 0;
            }
        }

        #endregion HazardousTemperature

        #region HasSegmentHeatSinks

        /// <summary>
        /// Needs at least one segment with at least one heat sink; a circuit with no connections or
        /// no segments gives false.
        /// </summary>
        public bool HasSegmentHeatSinks
        {
            get { return this.Connections.Any(cxn => cxn.Segments.Any(seg => seg.SegmentHeatSinks.Any())); }
        }

        #endregion HasSegmentHeatSinks

        #region IsPowerParallel

        /// <summary>
        /// A single connection, or none, does not count as parallel.
        /// IsCircuitTreeRecordNamePrefixRequired relies on this to decide on the tree-name marker.
        /// </summary>
        public bool IsPowerParallel
        {
            get { return this.Connections.Count > 1; }
        }

        #endregion IsPowerParallel

        #region FirstConnection

        /// <summary>
        /// OrderBy is stable, so connections that share a ConnectionOrder come back in list order,
        /// and the earliest of them is returned.
        /// </summary>
        public Connection FirstConnection
        {
            // Throws when there are no connections.
            get { return this.Connections.OrderBy(cxn => cxn.ConnectionOrder).First(); }
        }

        #endregion FirstConnection

        #region FirstSegment

        public Segment FirstSegment
        {
            // Skips leading connections that have no segments; throws if no connection has any
            // segment.
            get { return this.Connections.OrderBy(cxn => cxn.ConnectionOrder).First(cxn => cxn.Segments.Any()).Segments.OrderBy(segment => segment.SegmentOrder).First(); }
        }

        #endregion FirstSegment

        #region FirstSegmentOrDefault

        /// <summary>
        /// Makes the same choice as FirstSegment, but returns null where FirstSegment would throw.
        /// </summary>
        public Segment FirstSegmentOrDefault
        {
            get
            {
                if (this.Connections.Any())
                {
                    // FirstOrDefault with a predicate gives null when every connection has no
                    // segments, and that case falls through to the null return.
                    var firstConnection = this.Connections.OrderBy(cxn => cxn.ConnectionOrder).FirstOrDefault(cxn => cxn.Segments.Any());
                    if (firstConnection != null)
                    {
                        // First cannot throw here, because the connection was chosen for having at
                        // least one segment.
                        return firstConnection.Segments.OrderBy(segment => segment.SegmentOrder).First();
                    }
                }

                return null;
            }
        }

        #endregion FirstSegmentOrDefault

        #region Segments

        /// <summary>
        /// Example: connection 1 holds segments with orders 1 and 2, and connection 2 holds one
        /// with order 1. The result is 1 (connection 1), 1 (connection 2), 2 (connection 1),
        /// because only ties keep the connection order.
        /// </summary>
        public IEnumerable<Segment> Segments
        {
            // The final OrderBy is stable but sorts across all connections, so SegmentOrder takes
            // precedence over connection order; the segment orders within the circuit should be
            // unique.
            get { return this.Connections.OrderBy(cxn => cxn.ConnectionOrder).SelectMany(cxn => cxn.Segments).OrderBy(segment => segment.SegmentOrder); }
        }

        #endregion Segments

        #region TemperatureSensingSegment

        public Segment TemperatureSensingSegment
        {
            // If several segments carry the flag, the first one in Segments order is reported.
            get { return this.Segments.FirstOrDefault(s => s.IsTemperatureSensingSegment); }
            set
            {
                // Skipping an unchanged value avoids a needless clear-and-set and change
                // notifications.
                if (value == this.TemperatureSensingSegment)
                {
                    return;
                }

                // The changing notification goes out before any segment flag is touched, so
                // listeners see the state before the change.
                this.SendPropertyChanging();

                // first clear
                this.Segments.ForEach(s => { s.IsTemperatureSensingSegment = false; });

                // then set
                if (value != null)
                {
                    // Single throws if the given segment does not belong to this circuit, and in
                    // that case the previous flag has already been cleared.
                    var segmentToSet = this.Segments.Single(s => s == value);
                    segmentToSet.IsTemperatureSensingSegment = true;
                }

                // The change is raised under the computed member name, because no stored field of
                // the circuit changed.
                this.SendPropertyChanged(CustomPropertyMembers.TemperatureSensingSegment);
            }
        }

        /// <summary>
        /// Only a pipe-sensing control (with or without limiter) has its sensor on a segment.
        /// </summary>
        public bool CanSetTemperatureSensingSegment
        {
            get
            {
                return this.TemperatureControlType != null && this.TemperatureControlType.EnumValue.ValueIn(
                    e_TemperatureControl.PipeSensed, e_TemperatureControl.ControlLimitedDesign, e_TemperatureControl.ControlLimitedDesign_NoLimiter);
            }
        }

        #endregion TemperatureSensingSegment

        #region UI-Bound Only

        public bool CanSetAmbientSensingSetpoint
        {
            get { return this.TemperatureControlType.EnumValue.ValueIn(e_TemperatureControl.AmbientSensed, e_TemperatureControl.AmbientSensed); }
        }

        /// <summary>
        /// True for the control-limited design with a limiter only. The no-limiter variant gets its
        /// setpoint computed by SetControlLimitedSetpointForNoLimiter, so it is not offered for
        /// entry. Requires TemperatureControlType to be set.
        /// </summary>
        public bool CanSetControlLimitedSetpoint
        {
            get { return this.TemperatureControlType.EnumValue == e_TemperatureControl.ControlLimitedDesign; }
        }

        public bool IsControlledDesign
        {
            get { return this.TemperatureControlType.IsControlledDesign; }
        }

        /// <summary>
        /// These four flags read a null AnalysisType as false, so the related inputs stay
        /// unavailable until an analysis type is chosen. OnAnalysisTypeChanged uses the first three
        /// to decide which ranges and which fluid to fill in.
        /// </summary>
        public bool CanSetHeatUpTemperatureRange
        {
            get { return this.AnalysisType != null && this.AnalysisType.IsHeatUp; }
        }

        public bool CanSetCoolDownTemperatureRange
        {
            get { return this.AnalysisType != null && this.AnalysisType.IsCoolDown; }
        }

        public bool CanSetProcessFluid
        {
            get { return this.AnalysisType != null && this.AnalysisType.IsHeatUpOrCoolDown; }
        }

        public bool CanUserSpecifyHeatSinkAllowances
        {
            get { return this.AnalysisType != null && !this.AnalysisType.IsDoubleLayerInsulation; }
        }

        /// <summary>
        /// True when any segment's connection has organic chemical exposure. Each such connection
        /// must have a ChemicalExposure object for the check to be read.
        /// </summary>
        public bool MustUseFOJ
        {
            get { return this.Segments.Any(s => s.Connection.ChemicalExposure.EnumValue == e_ChemicalExposure.Organics); }
        }

        /// <summary>
        /// Both the division or zone and its set may be null here; either case gives false.
        /// </summary>
        public bool IsClassIDiv1
        {
            get
            {
                var divisionOrZone = this.ElectricalStandardsDivisionOrZone;
                if (divisionOrZone == null)
                {
                    return false;
                }

                return divisionOrZone.ElectricalStandardsDivisionOrZoneSet?.EnumValue == e_ElectricalStandardsDivisionOrZoneSet.Division1;
            }
        }

        /// <summary>
        /// Project.IsCEC is read first, so the circuit needs a project even when it has no division
        /// or zone.
        /// </summary>
        public bool IsCECZone1OrDiv1
        {
            get { return this.Project.IsCEC && this.ElectricalStandardsDivisionOrZone != null && this.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1; }
        }

        public bool IsNECZone1OrDiv1
        {
            get
            {
                if (this.ElectricalStandardsDivisionOrZone != null)
                {
                    // Reached only with a division or zone set, and from there it requires
                    // ElectricalStandardsClass and its agency to be loaded. Any agency other than
                    // the two NEC ones gives false.
                    if (this.ElectricalStandardsClass.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.NEC_Divisions
                        || this.ElectricalStandardsClass.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.NEC_Zones)
                    {
                        return this.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Performs the same test as IsClassIDiv1, but expects the division or zone to have its set
        /// loaded. A null set throws here, where IsClassIDiv1 returns false.
        /// </summary>
        public bool IsDivision1
        {
            get { return this.ElectricalStandardsDivisionOrZone != null && this.ElectricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneSet.EnumValue == e_ElectricalStandardsDivisionOrZoneSet.Division1; }
        }

        /// <summary>
        /// Unlike CanSetProcessFluid, this does not guard against a null AnalysisType.
        /// </summary>
        public bool IsAnalysisTypeHeatUpOrCoolDown
        {
            get { return this.AnalysisType.IsHeatUpOrCoolDown; }
        }

        public bool IsDesigned
        {
            get
            {
                // Only the three "designed" statuses count; a missing design or status is
                // NotDesigned.
                return new List<e_CircuitDesignStatus>
                {
                    e_CircuitDesignStatus.Designed,
                    e_CircuitDesignStatus.DesignedWithWarnings,
                    e_CircuitDesignStatus.DesignedWithOverrides
                }.Contains(this.DesignStatusEnumValue);
            }
        }

        /// <summary>
        /// Requires an owner with a User. A circuit from the model constructor has neither until
        /// they are assigned.
        /// </summary>
        public string OwnerName
        {
            get { return this.CircuitOwner.User.DisplayName; }
        }

        public User CircuitOwnerUser
        {
            get { return this.CircuitOwner?.User; }
            set
            {
                // With no owner, the assigned user is dropped without any notification.
                if (this.CircuitOwner != null)
                {
                    this.CircuitOwner.User = value;
                }
            }
        }

        public bool IsConflictEntity
        {
            get
            {
                if (this.CircuitOwner != null)
                {
                    // A null IsConflict on the owner reads as no conflict.
                    return this.CircuitOwner.IsConflict ?? false;
                }

                return false;
            }
            // Unlike the getter, the setter writes through to the owner without a null check.
            set { this.CircuitOwner.IsConflict = value; }
        }

        /// <summary>
        /// String != is an ordinal, case-sensitive comparison, so "C-1" and "c-1" count as
        /// different names.
        /// </summary>
        public bool IsCircuitNameUnique
        {
            get
            {
                // Conflict circuits and this circuit itself are left out, so two conflicting
                // copies of one circuit do not block each other's name.
                return this.Project.ActiveCircuits(false, null)
                    .Where(c => !c.IsConflictEntity && c.CircuitID != this.CircuitID)
                    .All(c => c.CircuitName != this.CircuitName);
            }
        }

        /// <summary>
        /// ClearConflict uses this. A duplicate name alone makes it true without examining any
        /// segment.
        /// </summary>
        public bool HasUnresolvedConflicts
        {
            get
            {
                if (this.IsCircuitNameUnique)
                {
                    // A unique name is not enough; any segment with a duplicate drawing number
                    // still counts as an unresolved conflict.
                    return this.Segments.Any(s => !s.IsDrawingNumberUnique);
                }

                return true;
            }
        }

        #region AmbientSensingSetpointImperial

        /// <summary>
        /// A missing setpoint stays null instead of being converted. Any other value needs the
        /// project and its Unit to pick the source temperature unit.
        /// </summary>
        public double? AmbientSensingSetpointImperial
        {
            get
            {
                if (!this.AmbientSensingSetpoint.HasValue)
                {
                    return null;
                }

                return SystemExtensions.ConvertToImperial(this.AmbientSensingSetpoint.Value, this.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        #endregion AmbientSensingSetpointImperial

        #region ControlLimitedSetpointImperial

        public double? ControlLimitedSetpointImperial
        {
            get
            {
                if (!this.ControlLimitedSetpoint.HasValue)
                {
                    return null;
                }

                return SystemExtensions.ConvertToImperial(this.ControlLimitedSetpoint.Value, this.Project.Unit.GetTemperatureUnitsEnum());
            }
        }

        #endregion ControlLimitedSetpointImperial

        #region TemperatureControlType

        /// <summary>
        /// Runs from the TemperatureControlType setter while events are enabled. Each value is
        /// assigned through its public setter, so each raises its own notification, and the ambient
        /// branch overwrites any setpoint the user entered.
        /// </summary>
        private void OnTemperatureControlTypeChanged()
        {
            if (this.IsUpdating)
            {
                return;
            }

            // Leaving a control type that uses a sensing segment clears the flag on every segment.
            if (!this.CanSetTemperatureSensingSegment)
            {
                this.TemperatureSensingSegment = null;
            }

            if (!this.CanSetAmbientSensingSetpoint)
            {
                this.AmbientSensingSetpoint = null;
            }
            else
            {
                // The ambient setpoint defaults to the maintain temperature whenever the new
                // control type allows one.
                this.AmbientSensingSetpoint = this.MaintenanceTemp;
            }

            if (this.TemperatureControlType != null)
            {
                switch (this.TemperatureControlType.EnumValue)
                {
                    // The no-limiter case uses the smaller offset held in
                    // SetControlLimitedSetpointForNoLimiter.
                    case e_TemperatureControl.ControlLimitedDesign_NoLimiter:
                        this.SetControlLimitedSetpointForNoLimiter();
                        break;
                    case e_TemperatureControl.ControlLimitedDesign:
                        // The offset is the same step in either unit: 11 degrees C against 20
                        // degrees F, e.g. a maintain temperature of 50 F gives a setpoint of 70 F.
                        var controlLimitedSetpointOffset = this.Project.Unit.TemperatureMetric ? 11 : 20;
                        this.ControlLimitedSetpoint = this.MaintenanceTemp + controlLimitedSetpointOffset;
                        // The property named here belongs to ConnectionComponent but is raised on
                        // the circuit, so listeners bound through the circuit refresh the
                        // sensor-tag option.
                        this.SendPropertyChanged(ConnectionComponent.CustomPropertyMembers.CanSpecifySensorTag2);
                        break;
                    // Every other control type has no control-limited setpoint, so any old value
                    // is cleared.
                    default:
                        this.ControlLimitedSetpoint = null;
                        break;
                }
            }
            else
            {
                // With no control type at all, the control-limited setpoint is cleared as well.
                this.ControlLimitedSetpoint = null;
            }
        }

        #endregion TemperatureControlType

        #region MaintenanceTempImperial

        /// <summary>
        /// Unlike the conversions below, this one cannot fail on null, because MaintenanceTemp is a
        /// plain int.
        /// </summary>
        public double MaintenanceTempImperial
        {
            get { return SystemExtensions.ConvertToImperial(this.MaintenanceTemp, this.Project.Unit.GetTemperatureUnitsEnum()); }
        }

        #endregion MaintenanceTempImperial

        #region HeatUpInitialTempImperial

        /// <summary>
        /// Value throws InvalidOperationException when the range is null, which
        /// OnAnalysisTypeChanged sets whenever CanSetHeatUpTemperatureRange is false. The same
        /// applies to the three range conversions that follow, so read them only while the range
        /// applies.
        /// </summary>
        public double HeatUpInitialTempImperial
        {
            get { return SystemExtensions.ConvertToImperial(this.HeatUpInitialTemp.Value, this.Project.Unit.GetTemperatureUnitsEnum()); }
        }

        #endregion HeatUpInitialTempImperial

        #region HeatUpFinalTempImperial

        public double HeatUpFinalTempImperial
        {
            get { return SystemExtensions.ConvertToImperial(this.HeatUpFinalTemp.Value, this.Project.Unit.GetTemperatureUnitsEnum()); }
        }

        #endregion HeatUpFinalTempImperial

        #region CoolDownInitialTempImperial

        public double CoolDownInitialTempImperial
        {
            get { return SystemExtensions.ConvertToImperial(this.CoolDownInitialTemp.Value, this.Project.Unit.GetTemperatureUnitsEnum()); }
        }

        #endregion CoolDownInitialTempImperial

        #region CoolDownFinalTempImperial

        public double CoolDownFinalTempImperial
        {
            get { return SystemExtensions.ConvertToImperial(this.CoolDownFinalTemp.Value, this.Project.Unit.GetTemperatureUnitsEnum()); }
        }

        #endregion CoolDownFinalTempImperial

        #region AutoignitionTempImperial

        /// <summary>
        /// Throws when AutoignitionTemp is null, for example when the hazardous temperature comes
        /// from a T-class instead of a manual entry.
        /// </summary>
        public double AutoignitionTempImperial
        {
            get { return SystemExtensions.ConvertToImperial(this.AutoignitionTemp.Value, this.Project.Unit.GetTemperatureUnitsEnum()); }
        }

        #endregion AutoignitionTempImperial

        /// <summary>
        /// Attaches the design and owner listeners after loading, because the internal Set...
        /// methods and the model constructor write those fields without running the setters'
        /// handlers. Calling it a second time adds each handler again.
        /// </summary>
        public void RegisterOnLoadEvents()
        {
            this.OnDesignCircuitChanged();
            this.OnCircuitOwnerChanged();
        }

        #region AnalysisType

        /// <summary>
        /// Any change of analysis type overwrites both temperature ranges and the process fluid
        /// with fresh defaults or null, discarding whatever the user had entered for them.
        /// </summary>
        private void OnAnalysisTypeChanged()
        {
            if (IsUpdating)
            {
                return;
            }

            // Heat-up runs from the coldest minimum ambient among the circuit's segments up to the
            // maintain temperature; with no segments, Min over int? gives null.
            if (this.CanSetHeatUpTemperatureRange)
            {
                // Example: segments whose connections have minimum ambients of -10 and 5, with a
                // maintain temperature of 65, give a heat-up range from -10 to 65.
                this.HeatUpInitialTemp = this.Segments.Min(s => (int?)s.Connection.MinAmbientTemp);
                this.HeatUpFinalTemp = this.MaintenanceTemp;
            }
            else
            {
                this.HeatUpInitialTemp = null;
                this.HeatUpFinalTemp = null;
            }

            // When both heat-up and cool-down apply, both ranges are filled from the same two
            // values in opposite directions.
            if (this.CanSetCoolDownTemperatureRange)
            {
                // Cool-down is the reverse range: from the maintain temperature down to the
                // coldest segment ambient.
                this.CoolDownInitialTemp = this.MaintenanceTemp;
                this.CoolDownFinalTemp = this.Segments.Min(s => (int?)s.Connection.MinAmbientTemp);
            }
            else
            {
                this.CoolDownInitialTemp = null;
                this.CoolDownFinalTemp = null;
            }

            if (this.CanSetProcessFluid)
            {
                // The default fluid is the built-in (not user-defined) water entry valid for the
                // project's units. Single throws if none or more than one matches.
                this.ProcessFluid = this.GetDefaultProcessFluid(DataStoreFactory.DefaultReferenceDataStore);
            }
            else
            {
                this.ProcessFluid = null;
            }

            // These derived flags depend on the analysis type, so they are raised by hand when it
            // changes.
            SendPropertyChanged(CustomPropertyMembers.CanUserSpecifyHeatSinkAllowances);
            SendPropertyChanged(CustomPropertyMembers.IsAnalysisTypeHeatUpOrCoolDown);
        }

        /// <summary>
        /// Needs the project and its Unit to find the equivalent units. The store is passed in, and
        /// OnAnalysisTypeChanged supplies the default reference store.
        /// </summary>
        private ProcessFluid GetDefaultProcessFluid(IReferenceDataStore datastore)
        {
            var equivalentUnits = this.Project.Unit.GetEquivalentUnits(e_ApplicableUnitCategories.ProcessFluid);

            return IUserDefinableEntityTableExtensions.GetUnitCompatibleEntities(datastore.ProcessFluids.AsQueryable(), equivalentUnits)
                .Single(pf => !pf.UserDefined && pf._RawProcessFluidName == "DB_ProcessFluid_Name_Water");
        }

        #endregion AnalysisType

        #region CircuitConfiguration

        /// <summary>
        /// A new configuration can change the heater voltage (see HeaterVoltage), so the effect is
        /// the same as a voltage change.
        /// </summary>
        private void OnCircuitConfigurationChanged()
        {
            this.OnHeaterVoltageChanged();
        }

        #endregion CircuitConfiguration

        #region TemperatureControlType

        private void SetControlLimitedSetpointForNoLimiter()
        {
            // No-limiter offset of 5 C or 9 F, which are the same interval; e.g. a maintain
            // temperature of 10 C gives a setpoint of 15 C.
            var controlLimitedSetpointOffset = this.Project.Unit.TemperatureMetric ? 5 : 9;
            this.ControlLimitedSetpoint = this.MaintenanceTemp + controlLimitedSetpointOffset;
        }

        #endregion TemperatureControlType

        #region OnFirstControllerChanged

        /// <summary>
        /// The first connection is chosen by ConnectionOrder, not list position, and is skipped by
        /// reference comparison. With no connections the loop body never runs, so FirstConnection
        /// is never evaluated on an empty list. FirstConnection is re-sorted on every pass through
        /// the loop.
        /// </summary>
        public void OnFirstControllerChanged()
        {
            foreach (var cxn in this.Connections)
            {
                if (cxn != this.FirstConnection)
                {
                    cxn.ConnectionComponent.CloneController(this.FirstConnection.ConnectionComponent);
                }
            }
        }

        #endregion OnFirstControllerChanged

        #region Property Changed Events

        /// <summary>
        /// Reached from both Voltage and CircuitConfiguration changes. Every segment's cable is
        /// cleared even when the heater voltage stays the same, for example when switching between
        /// two configurations other than 3.
        /// </summary>
        private void OnHeaterVoltageChanged()
        {
            if (this.IsUpdating)
            {
                return;
            }

            // any change to heater voltage affects cable selection
            this.Segments.ForEach(s =>
            {
                s.Cable = null;
            }
            );
        }

        /// <summary>
        /// A rename can make the name unique again, so the conflict flag is rechecked. The tree
        /// name includes CircuitName, so it is raised too.
        /// </summary>
        private void OnCircuitNameChanged()
        {
            if (this.IsUpdating)
            {
                return;
            }

            this.ClearConflict();
            this.SendPropertyChanged(CustomPropertyMembers.CircuitTreeRecordName);
        }

        private void OnVoltageChanged()
        {
            this.OnHeaterVoltageChanged();
        }

        /// <summary>
        /// IsCircuitTreeRecordNamePrefixRequired reads this flag first, so toggling it can add or
        /// remove the "* " marker.
        /// </summary>
        private void OnAllHeaterSetsOnSingleBreakerChanged()
        {
            if (this.IsUpdating)
            {
                return;
            }

            this.SendPropertyChanged(CustomPropertyMembers.CircuitTreeRecordName);
        }

        /// <summary>
        /// The ambient setpoint and the no-limiter setpoint follow the maintain temperature. They
        /// are never recomputed for RTD control-limited, so a value the user entered there is kept.
        /// </summary>
        private void OnMaintenanceTempChanged()
        {
            if (this.IsUpdating)
            {
                return;
            }

            if (this.CanSetAmbientSensingSetpoint)
            {
                this.AmbientSensingSetpoint = this.MaintenanceTemp;
                // Returning here means the no-limiter setpoint is left alone while an ambient
                // setpoint applies.
                return;
            }

            if (this.TemperatureControlType != null && this.TemperatureControlType.EnumValue == e_TemperatureControl.ControlLimitedDesign_NoLimiter)
            {
                this.SetControlLimitedSetpointForNoLimiter();
            }
        }

        private void OnTClassChanged()
        {
            IRegulatedEntityExtensions.OnTClassChanged(this);
        }

        #endregion Property Changed Events

        #region Change Tracking / Event Handling

        private void CircuitOwner_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Parses the property name once for each test; names that are not members do not
            // match.
            if (EnumHelper.TryParseEnum<CircuitOwner.PropertyMembers>(e.PropertyName) == CircuitOwner.PropertyMembers.User)
            {
                this.OnCircuitOwnerChanged();
            }
            if (EnumHelper.TryParseEnum<CircuitOwner.PropertyMembers>(e.PropertyName) == CircuitOwner.PropertyMembers.ClientRevision)
            {
                // A null ClientRevision means the circuit was deleted for sync, so IsDeleted is
                // raised.
                if (CircuitOwner.ClientRevision == null)
                {
                    this.SendPropertyChanged(CustomPropertyMembers.IsDeleted.ToString());
                }
            }
            // Raised for every owner property change, after any of the specific notifications
            // above.
            this.SendPropertyChanged(CustomPropertyMembers.CircuitOwner.ToString());
        }

        private void OnCircuitOwnerChanged()
        {
            if (this.CircuitOwner != null)
            {
                // Each call adds another handler. RegisterOnLoadEvents and the setter can both
                // call it, which raises events more than once.
                this.CircuitOwner.PropertyChanged += new PropertyChangedEventHandler(CircuitOwner_PropertyChanged);
            }
        }

        /// <summary>
        /// Only DesignStatus changes on the design are forwarded. Other design property changes do
        /// not reach the circuit's listeners.
        /// </summary>
        private void DesignCircuit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (EnumHelper.TryParseEnum<DesignCircuit.PropertyMembers>(e.PropertyName) == DesignCircuit.PropertyMembers.DesignStatus)
            {
                this.OnDesignStatusChanged();
            }
        }

        /// <summary>
        /// Attaches to whichever design is current. Like OnCircuitOwnerChanged, each call adds one
        /// more handler.
        /// </summary>
        private void OnDesignCircuitChanged()
        {
            if (this.DesignCircuit != null)
            {
                this.DesignCircuit.PropertyChanged += new PropertyChangedEventHandler(DesignCircuit_PropertyChanged);
            }
        }

        #endregion Change Tracking / Event Handling

        #region OnDelete

        /// <summary>
        /// A sync delete keeps the circuit in memory so that sync can still process it. A null
        /// ClientRevision marks it as deleted (see CircuitOwner_PropertyChanged).
        /// </summary>
        public void OnDelete()
        {
            // we only delete in memory for sync
            // this allows us to keep track of deleted objects until they are actually and properly deleted in sync processing
            this.CircuitOwner.ClientRevision = null; // stops sync from picking up on this object
            this.IsProjectDefault = false;           // if it was deleted as the default, that must be reset

            // A new delegate for the same method and instance compares equal, so -= removes one
            // previously attached copy.
            if (this.DesignCircuit != null)
            {
                // The handler is detached before the circuit goes, so design status changes no
                // longer reach a deleted circuit.
                this.DesignCircuit.PropertyChanged -= new PropertyChangedEventHandler(DesignCircuit_PropertyChanged);
            }

            // Child circuits are orphaned rather than deleted.
            this.Project.Circuits
                .Where(c => c.ParentCircuitID == this.ID)
                .ForEach(circuit =>
                {
                    circuit.ParentCircuitID = null;
                }
                );
        }

        #endregion OnDelete

        #region DeleteBillOfMaterialsEntries

        /// <summary>
        /// Clears the generated BOM data of every segment so that it can be produced again.
        /// </summary>
        public void DeleteBillOfMaterialsEntries()
        {
            foreach (var seg in this.Segments)
            {
                // A new empty list replaces the old one, so any code still holding the previous
                // list keeps its old contents.
                seg.BillOfMaterialsEntries = new List<BillOfMaterialsEntry>();
                // System-defined entries are regenerated with the BOM; entries added by users are
                // kept.
                seg.BillOfMaterialsSpecialEntries.RemoveAll(bom => bom.SystemDefined);
            }
        }

        #endregion DeleteBillOfMaterialsEntries

        #region DeleteDesignCircuit

        /// <summary>
        ///     Deleting the design circuit assumes the design results are no longer necessary
        /// </summary>
        public void DeleteDesignCircuit()
        {
            // Goes through the setter, so the old design's back-reference to this circuit is
            // cleared as well.
            this.DesignCircuit = null;
            // Segments are cleared once for each connection; the inner loop walks every segment of
            // the circuit each time.
            foreach (var cxn in this.Connections)
            {
                // Each connection loses its design result before its component is reset.
                cxn.DesignConnection = null;
                cxn.ConnectionComponent.Reset();
                foreach (var equip in this.Segments)
                {
                    equip.DesignSegment = null;
                }
            }
        }

        #endregion DeleteDesignCircuit

        #region ClearConflict

        public void ClearConflict()
        {
            // The flag is only ever cleared here, never set, and only once the name is unique
            // among non-conflict circuits and every segment's drawing number is unique.
            if (this.IsConflictEntity && !this.HasUnresolvedConflicts)
            {
                this.IsConflictEntity = false;
            }
        }

        #endregion ClearConflict

        #region ResetMIQOverrides

        public void ResetMIQOverrides()
        {
            // The list is copied first so that Remove does not change the collection being
            // enumerated.
            foreach (var cxn in this.MIQCircuitOverrides.ToArray())
            {
                this.MIQCircuitOverrides.Remove(cxn);
            }
        }

        #endregion ResetMIQOverrides

        #region CircuitDesigning/CircuitDesigned

        /// <summary>
        /// Holds the handler that RegisterDesignEvents attaches to CircuitDesigned.
        /// </summary>
        private EventHandler resetOverrides;

        /// <summary>
        /// The handler is kept in a field so that UnregisterDesignEvents can detach the same
        /// delegate instance. Calling this twice overwrites the field and leaves the first handler
        /// attached.
        /// </summary>
        public void RegisterDesignEvents()
        {
            this.resetOverrides = delegate (object o, EventArgs e)
            {
                this.ResetMIQOverrides();
            };

            // Once registered, every EndDesign clears all MIQ overrides, because EndDesign raises
            // CircuitDesigned.
            this.CircuitDesigned += this.resetOverrides;
        }

        /// <summary>
        /// Before any registration the field is null, and removing a null delegate from an event
        /// does nothing.
        /// </summary>
        public void UnregisterDesignEvents()
        {
            this.CircuitDesigned -= this.resetOverrides;
        }

        #endregion CircuitDesigning/CircuitDesigned

        #region IsConnectionTransforming

        /// <summary>
        /// True if at least one connection reports IsTransforming. A circuit with no connections
        /// gives false.
        /// </summary>
        public bool IsConnectionTransforming
        {
            get
            {
                return this.Connections.Any(cxn => cxn.IsTransforming);
            }
        }

        #endregion IsConnectionTransforming

        #region CircuitTreeRecordName

        /// <summary>
        /// Example: "C-101" with two connections and not all heater sets on one breaker reads as
        /// "C-101* ", and writing "C-102* " back stores "C-102".
        /// </summary>
        public string CircuitTreeRecordName
        {
            // The "* " suffix marks circuits whose heater sets are not all on one breaker. The
            // setter strips it again so that editing the tree label never stores the marker in
            // CircuitName.
            get { return this.CircuitName + (this.IsCircuitTreeRecordNamePrefixRequired ? "* " : ""); }
            // Only the exact "* " sequence is removed, and only while the marker is required;
            // value must not be null in that case.
            set { this.CircuitName = this.IsCircuitTreeRecordNamePrefixRequired ? value.Replace("* ", "") : value; }
        }

        private bool IsCircuitTreeRecordNamePrefixRequired
        {
            get
            {
                // A single breaker overrides every other rule, so such a circuit never gets the
                // marker.
                if (this.AllHeaterSetsOnSingleBreaker)
                {
                    return false;
                }

                if (this.IsPowerParallel)
                {
                    return true;
                }

                // SingleOrDefault is safe here because the parallel case (more than one
                // connection) has already returned above.
                var singleConnection = this.Connections.SingleOrDefault();
                if (singleConnection == null)
                {
                    return false;
                }

                // this works for imperial resistance method
                if (singleConnection.UserSpecifiedTraceRatio)
                {
                    // With a user-specified trace ratio, the heater-set count comes from the
                    // connection's own input even if a design result exists.
                    return singleConnection.NumberOfHeaterSets > 1;
                }

                // this works for all other analysis types
                if (singleConnection.DesignConnection != null
                    && singleConnection.DesignConnection.DesignHeaterSets.Count > 1)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion CircuitTreeRecordName

        #region NextConnectionOrder

        public int NextConnectionOrder
        {
            get
            {
                // Starts at 1 for a circuit with no connections.
                return this.Connections.MaxOrDefault(cxn => cxn.ConnectionOrder, 0) + 1;
            }
        }

        #endregion NextConnectionOrder

        #region VerifyHasCompleteDesign

        public bool VerifyHasCompleteDesign()
        {
            // A design counts as complete only when every connection, segment and heater set has
            // results, and every MIQ heater set has per-segment heaters.
            if (this.DesignCircuit == null || !this.DesignStatusEnumValue.HasDesign())
            {
                return false;
            }

            if (this.Connections.Any(cxn => cxn.DesignConnection == null))
            {
                return false;
            }

            foreach (var connection in this.Connections)
            {
                if (connection.Segments.Any(segment => segment.DesignSegment == null))
                {
                    return false;
                }

                // Requires AnalysisType to be set on any circuit that gets this far.
                if( this.AnalysisType.IsHeatUpOrCoolDown )
                {
                    // Heat-up and cool-down analyses also need time points on every segment.
                    if (connection.Segments.Any(segment => !segment.DesignSegment.DesignSegmentHeatUpCoolDownPoints.Any()))
                    {
                        return false;
                    }
                }

                var designConnection = connection.DesignConnection;
                // Reached only once every segment of the connection has a design, so a connection
                // without segment results returns false before its cable family is read.
                if (designConnection.SelectedCableFamily == null)
                {
                    return false;
                }

                if (!designConnection.DesignHeaterSets.Any())
                {
                    return false;
                }

                // now for the deeper checks
                foreach (var designHeaterSet in designConnection.DesignHeaterSets)
                {
                    // mandatory for all families
                    if (designHeaterSet.DesignSegmentHeaterSets == null || !designHeaterSet.DesignSegmentHeaterSets.Any())
                    {
                        return false;
                    }

                    // conditional on family type
                    if (designConnection.SelectedCableFamily.IsMIQ)
                    {
                        // MIQ families need at least one MIQ heater per heater set, and every MIQ
                        // heater must list its segment heaters.
                        if (!designHeaterSet.DesignMIQHeaters.Any())
                        {
                            return false;
                        }
                        if (designHeaterSet.DesignMIQHeaters.Any(miq => !miq.DesignSegmentMIQHeaters.Any()))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        #endregion VerifyHasCompleteDesign

        #region HasSuccessfulDesign

        /// <summary>
        /// Built on DesignStatusEnumValue, so a circuit with no design or no status passes
        /// NotDesigned to the check.
        /// </summary>
        public bool HasSuccessfulDesign
        {
            get
            {
                return this.DesignStatusEnumValue.HasSuccessfulDesign();
            }
        }

        #endregion HasSuccessfulDesign

        #region DesignStatusEnumValue

        public e_CircuitDesignStatus DesignStatusEnumValue
        {
            get
            {
                // A missing design or status is reported as NotDesigned; otherwise the status row
                // ID is cast directly to the enum.
                if (this.DesignCircuit?.DesignStatus == null)
                {
                    return e_CircuitDesignStatus.NotDesigned;
                }
                // A C# enum cast does not validate, so a status ID with no matching member yields
                // an unnamed enum value instead of throwing.
                return (e_CircuitDesignStatus)this.DesignCircuit.DesignStatus.ID;
            }
        }

        #endregion DesignStatusEnumValue

        #region LastDesigned

        /// <summary>
        /// Gives null when there is no design, and otherwise whatever the design records, which may
        /// itself be null.
        /// </summary>
        public DateTime? LastDesigned
        {
            get
            {
                if (this.DesignCircuit == null)
                {
                    return null;
                }

                return this.DesignCircuit.LastDesigned;
            }
        }

        #endregion LastDesigned

        #region Designing

        /// <summary>
        /// True from BeginDesign until EndDesign has finished raising CircuitDesigned.
        /// </summary>
        public bool Designing { get; private set; }

        #endregion Designing

        #region IsInitialized

        public bool IsInitialized { get; set; }

        #endregion IsInitialized

        /// <summary>
        /// The flag is set before the event, so CircuitDesigning listeners already see Designing as
        /// true.
        /// </summary>
        public void BeginDesign()
        {
            this.Designing = true;
            this.OnCircuitDesigning();
        }

        /// <summary>
        /// Listeners to CircuitDesigned still see Designing as true.
        /// </summary>
        public void EndDesign()
        {
            this.OnCircuitDesigned();
            this.Designing = false;
        }

        public event EventHandler CircuitDesigning;

        public event EventHandler CircuitDesigned;

        public event EventHandler BOMGenerated;

        public event EventHandler<CircuitDesignStatusChangedEventArgs> CircuitDesignStatusChanged;

        private void OnCircuitDesigning()
        {
            this.CircuitDesigning.SafeInvoke(this);
        }

        private void OnCircuitDesigned()
        {
            this.CircuitDesigned.SafeInvoke(this);
        }

        /// <summary>
        /// The property notification goes out first, and then the typed event carries the status
        /// read after the change.
        /// </summary>
        private void OnDesignStatusChanged()
        {
            this.SendPropertyChanged(CustomPropertyMembers.DesignStatus);

            var args = new CircuitDesignStatusChangedEventArgs(this, this.DesignStatusEnumValue);

            this.CircuitDesignStatusChanged.SafeInvoke(this, args);
        }

        /// <summary>
        /// Public, so that the code producing the BOM raises the event on the circuit it belongs
        /// to.
        /// </summary>
        public void OnBOMGenerated()
        {
            this.BOMGenerated.SafeInvoke(this);
        }

        #region UpdateTags

        /// <summary>
        /// Does nothing unless the design succeeded, and otherwise passes the work to every
        /// connection in list order.
        /// </summary>
        public void UpdateTags()
        {
            if (!this.HasSuccessfulDesign)
            {
                return;
            }

            this.Connections.ForEach(cxn =>
            {
                cxn.UpdateTags();
            }
            );
        }

        #endregion UpdateTags

        #region Tape Validate

        /// <summary>
        /// All returns true for an empty sequence, so a circuit with no designed segments accepts
        /// any tape.
        /// </summary>
        public bool IsTapeValid(CatalogPart oTapeCatalogPart)
        {
            return this.DesignSegments.All(ds => ds.IsTapeValid(oTapeCatalogPart));
        }

        #endregion Tape Validate

        #region Claiming Data Row Level Security
        /// <summary>
        /// A connection can be claimed only by its circuit's owner, only from another circuit with
        /// the same standards class and voltage, and only if that circuit keeps at least one
        /// connection afterwards.
        /// </summary>
        public bool CanClaimConnection(Connection connection, User currentUser)
        {
            if (!this.IsOwnedByUser(currentUser))
            {
                return false;
            }

            // Refuses to claim a connection that already belongs to this circuit.
            if (this.CircuitID.Equals(connection.Circuit.ID))
            {
                return false;
            }

            // Both circuits need an ElectricalStandardsClass, and the two are compared by ID.
            if (!this.ElectricalStandardsClass.ID.Equals(connection.Circuit.ElectricalStandardsClass.ID))
            {
                return false;
            }

            // Exact double equality: 480 and 480.0 match, but 479.9999 does not.
            if (!this.Voltage.Equals(connection.Circuit.Voltage))
            {
                return false;
            }

            // Example: a source circuit with 2 connections can give one up and keep 1; a source
            // with only 1 cannot.
            if (connection.Circuit.Connections.Count < 2)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes no checks of its own, so callers should ask CanClaimConnection first. The removal
        /// must come before the back-reference is overwritten, because it finds the old circuit
        /// through connection.Circuit.
        /// </summary>
        public void ClaimConnection(Connection connection)
        {
            // The Circuit setter sets only the back-reference, so the connection changes lists here.
            connection.Circuit.Connections.Remove(connection);
            connection.Circuit = this;
            this.Connections.Add(connection);
        }

        /// <summary>
        /// Requires an owner with a User on this circuit and a non-null user argument.
        /// </summary>
        public bool IsOwnedByUser(User user)
        {
            // Ownership is compared by the Windows security identifier, not by the user object.
            return this.CircuitOwner.User.WindowsUserSecurityIdentifier == user.WindowsUserSecurityIdentifier;
        }

        #endregion Claiming Data Row Level Security

        #region Delete Full
        /// <summary>
        /// True only marks the circuit for sync, with the design and children kept. False tears
        /// down the design and detaches child circuits.
        /// </summary>
        public void Delete(bool bSyncDelete)
        {
            if (bSyncDelete)
            {
                MarkDeleted();
            }
            else
            {
                FinalDelete();
            }
        }

        private void MarkDeleted()
        {
            // Same effect as OnDelete's owner and default reset, but through the IOwner view of
            // the owner.
            this.Owner.ClientRevision = null;      // stops sync from picking up on this object
            this.IsProjectDefault = false;         // if it was deleted as the default, that must be reset
        }

        private void FinalDelete()
        {
            // Handlers are cleared first and updating is switched on, so tearing down the design
            // does not trigger the change reactions.
            this.PropertyChangedReset();

            if (this.DesignCircuit != null)
            {
                this.DesignCircuit.PropertyChanged -= new PropertyChangedEventHandler(DesignCircuit_PropertyChanged);
            }

            // False keeps property change events enabled while only the IsUpdating guard
            // suppresses the handlers.
            this.BeginUpdate(false);

            // IsUpdating is true here, so the value-deriving handlers skip, but the setters inside
            // DeleteDesignCircuit still raise change notifications, because events stay enabled.
            this.DeleteDesignCircuit();

            Project.Circuits
                .Where(c => c.ParentCircuitID == ID)
                .ForEach(circuit =>
                {
                    circuit.ParentCircuitID = null;
                }
                );

            // Clears IsUpdating again and leaves events enabled.
            this.EndUpdate();
        }
        #endregion Delete Full

        #region Key Properties

        /// <summary>
        /// Each key property prefers the loaded reference object and falls back to the ID copied
        /// from the model when the object is not attached.
        /// </summary>
        public int AnalysisTypeID
        {
            get { return this.AnalysisType?.AnalysisTypeID ?? _analysisTypeID; }
        }

        public int CircuitBreakerTypeID
        {
            get { return this.CircuitBreakerType?.CircuitBreakerTypeID ?? _circuitBreakerTypeID; }
        }

        public int CircuitConfigurationID
        {
            get { return this.CircuitConfiguration?.CircuitConfigurationID ?? _circuitConfigurationID; }
        }

        public int? ElectricalStandardsClassID
        {
            get { return this.ElectricalStandardsClass?.ElectricalStandardsClassID ?? _electricalStandardsClassID; }
        }

        public int? ElectricalStandardsGroupID
        {
            get { return this.ElectricalStandardsGroup?.ElectricalStandardsGroupID ?? _electricalStandardsGroupID; }
        }

        public Guid? ProcessFluidID
        {
            get { return this.ProcessFluid?.ProcessFluidID ?? _processFluidID; }
        }

        public Guid ProjectID
        {
            // Example: with a loaded Project, its ProjectID is returned even if it differs from
            // the ID copied from the model.
            get { return this.Project?.ProjectID ?? _projectID; }
        }

        public int TemperatureControlTypeID
        {
            get { return this.TemperatureControlType?.TemperatureControlTypeID ?? _temperatureControlTypeID; }
        }

        /// <summary>
        /// ID, Key and CircuitID all return the same Guid, one for each interface that asks for it.
        /// </summary>
        public Guid ID
        {
            get { return this.CircuitID; }
        }

        public Guid Key
        {
            get { return this.CircuitID; }
        }

        /// <summary>
        /// Writes through CircuitName, so renaming through Name also runs OnCircuitNameChanged
        /// while events are enabled.
        /// </summary>
        public string Name
        {
            get { return this.CircuitName; }
            set { this.CircuitName = value; }
        }

        #endregion Key Properties

        #region Reference Setters

        /// <summary>
        /// These internal setters write the fields directly: no notification, no handler, and no
        /// back-reference on the assigned object. The owner and design listeners therefore come
        /// only from RegisterOnLoadEvents.
        /// </summary>
        internal void SetCircuitOwner(CircuitOwner circuitOwner)
        {
            _CircuitOwner = circuitOwner;
        }

        internal void SetDesignCircuit(DesignCircuit designCircuit)
        {
            _DesignCircuit = designCircuit;
        }

        internal void SetAnalysisType(AnalysisType analysisType)
        {
            _AnalysisType = analysisType;
        }

        internal void SetCircuitBreakerType(CircuitBreakerType circuitBreakerType)
        {
            _CircuitBreakerType = circuitBreakerType;
        }

        internal void SetCircuitConfiguration(CircuitConfiguration circuitConfiguration)
        {
            _CircuitConfiguration = circuitConfiguration;
        }

        internal void SetElectricalStandardsClass(ElectricalStandardsClass electricalStandardsClass)
        {
            _ElectricalStandardsClass = electricalStandardsClass;
        }

        internal void SetElectricalStandardsDivisionOrZone(ElectricalStandardsDivisionOrZone electricalStandardsDivisionOrZone)
        {
            _ElectricalStandardsDivisionOrZone = electricalStandardsDivisionOrZone;
        }

        internal void SetElectricalStandardsGroup(ElectricalStandardsGroup electricalStandardsGroup)
        {
            _ElectricalStandardsGroup = electricalStandardsGroup;
        }

        internal void SetProcessFluid(ProcessFluid processFluid)
        {
            _ProcessFluid = processFluid;
        }

        internal void SetTClass(TClass tClass)
        {
            _TClass = tClass;
        }

        internal void SetTemperatureControlType(TemperatureControlType temperatureControlType)
        {
            _TemperatureControlType = temperatureControlType;
        }

        internal void SetProject(Project project)
        {
            _Project = project;
        }

        #endregion Reference Setters

        #region Data Properties

        /// <summary>
        /// Every data property follows the same order: compare, raise changing, write the field,
        /// raise changed under the property name. A few then run a handler while events are
        /// enabled.
        /// </summary>
        public Guid CircuitID
        {
            get { return _CircuitID; }
            set
            {
                if (_CircuitID != value)
                {
                    SendPropertyChanging();
                    _CircuitID = value;
                    SendPropertyChanged("CircuitID");
                }
            }
        }

        /// <summary>
        /// The handler runs after the changed notification, so listeners see the new name before
        /// the conflict flag is rechecked.
        /// </summary>
        public string CircuitName
        {
            get { return _CircuitName; }
            set
            {
                if (_CircuitName != value)
                {
                    SendPropertyChanging();
                    _CircuitName = value;
                    SendPropertyChanged("CircuitName");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnCircuitNameChanged();
                    }
                }
            }
        }

        public string CustomerCircuitNumber
        {
            get { return _CustomerCircuitNumber; }
            set
            {
                if (_CustomerCircuitNumber != value)
                {
                    SendPropertyChanging();
                    _CustomerCircuitNumber = value;
                    SendPropertyChanged("CustomerCircuitNumber");
                }
            }
        }

        public int CircuitOrder
        {
            get { return _CircuitOrder; }
            set
            {
                if (_CircuitOrder != value)
                {
                    SendPropertyChanging();
                    _CircuitOrder = value;
                    SendPropertyChanged("CircuitOrder");
                }
            }
        }

        /// <summary>
        /// Any voltage change clears the cable on every segment through OnVoltageChanged.
        /// </summary>
        public double Voltage
        {
            get { return _Voltage; }
            set
            {
                if (_Voltage != value)
                {
                    SendPropertyChanging();
                    _Voltage = value;
                    SendPropertyChanged("Voltage");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnVoltageChanged();
                    }
                }
            }
        }

        public int CircuitBreakerSize
        {
            get { return _CircuitBreakerSize; }
            set
            {
                if (_CircuitBreakerSize != value)
                {
                    SendPropertyChanging();
                    _CircuitBreakerSize = value;
                    SendPropertyChanged("CircuitBreakerSize");
                }
            }
        }

        public bool AllowSpiraling
        {
            get { return _AllowSpiraling; }
            set
            {
                if (_AllowSpiraling != value)
                {
                    SendPropertyChanging();
                    _AllowSpiraling = value;
                    SendPropertyChanged("AllowSpiraling");
                }
            }
        }

        public bool AllHeaterSetsOnSingleBreaker
        {
            get { return _AllHeaterSetsOnSingleBreaker; }
            set
            {
                if (_AllHeaterSetsOnSingleBreaker != value)
                {
                    SendPropertyChanging();
                    _AllHeaterSetsOnSingleBreaker = value;
                    SendPropertyChanged("AllHeaterSetsOnSingleBreaker");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnAllHeaterSetsOnSingleBreakerChanged();
                    }
                }
            }
        }

        public int? AmbientSensingSetpoint
        {
            get { return _AmbientSensingSetpoint; }
            set
            {
                if (_AmbientSensingSetpoint != value)
                {
                    SendPropertyChanging();
                    _AmbientSensingSetpoint = value;
                    SendPropertyChanged("AmbientSensingSetpoint");
                }
            }
        }

        public int? ControlLimitedSetpoint
        {
            get { return _ControlLimitedSetpoint; }
            set
            {
                if (_ControlLimitedSetpoint != value)
                {
                    SendPropertyChanging();
                    _ControlLimitedSetpoint = value;
                    SendPropertyChanged("ControlLimitedSetpoint");
                }
            }
        }

        /// <summary>
        /// Example: with the no-limiter control type and metric units, setting 50 makes
        /// ControlLimitedSetpoint 55. With an ambient-sensed type, AmbientSensingSetpoint becomes
        /// 50 instead.
        /// </summary>
        public int MaintenanceTemp
        {
            get { return _MaintenanceTemp; }
            set
            {
                if (_MaintenanceTemp != value)
                {
                    SendPropertyChanging();
                    _MaintenanceTemp = value;
                    SendPropertyChanged("MaintenanceTemp");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnMaintenanceTempChanged();
                    }
                }
            }
        }

        public int OperatingTemp
        {
            get { return _OperatingTemp; }
            set
            {
                if (_OperatingTemp != value)
                {
                    SendPropertyChanging();
                    _OperatingTemp = value;
                    SendPropertyChanged("OperatingTemp");
                }
            }
        }

        /// <summary>
        /// Stored apart from the TClass reference, so setting one leaves the other unchanged.
        /// </summary>
        public int? TClassID
        {
            get { return _TClassID; }
            set
            {
                if (_TClassID != value)
                {
                    SendPropertyChanging();
                    _TClassID = value;
                    SendPropertyChanged("TClassID");
                }
            }
        }

        public int? AutoignitionTemp
        {
            get { return _AutoignitionTemp; }
            set
            {
                if (_AutoignitionTemp != value)
                {
                    SendPropertyChanging();
                    _AutoignitionTemp = value;
                    SendPropertyChanged("AutoignitionTemp");
                }
            }
        }

        public int? HeatUpInitialTemp
        {
            get { return _HeatUpInitialTemp; }
            set
            {
                if (_HeatUpInitialTemp != value)
                {
                    SendPropertyChanging();
                    _HeatUpInitialTemp = value;
                    SendPropertyChanged("HeatUpInitialTemp");
                }
            }
        }

        public int? HeatUpFinalTemp
        {
            get { return _HeatUpFinalTemp; }
            set
            {
                if (_HeatUpFinalTemp != value)
                {
                    SendPropertyChanging();
                    _HeatUpFinalTemp = value;
                    SendPropertyChanged("HeatUpFinalTemp");
                }
            }
        }

        public int? CoolDownInitialTemp
        {
            get { return _CoolDownInitialTemp; }
            set
            {
                if (_CoolDownInitialTemp != value)
                {
                    SendPropertyChanging();
                    _CoolDownInitialTemp = value;
                    SendPropertyChanged("CoolDownInitialTemp");
                }
            }
        }

        public int? CoolDownFinalTemp
        {
            get { return _CoolDownFinalTemp; }
            set
            {
                if (_CoolDownFinalTemp != value)
                {
                    SendPropertyChanging();
                    _CoolDownFinalTemp = value;
                    SendPropertyChanged("CoolDownFinalTemp");
                }
            }
        }

        public bool IsProjectDefault
        {
            get { return _IsProjectDefault; }
            set
            {
                if (_IsProjectDefault != value)
                {
                    SendPropertyChanging();
                    _IsProjectDefault = value;
                    SendPropertyChanged("IsProjectDefault");
                }
            }
        }

        public int ExtraWireFieldFactor
        {
            get { return _ExtraWireFieldFactor; }
            set
            {
                if (_ExtraWireFieldFactor != value)
                {
                    SendPropertyChanging();
                    _ExtraWireFieldFactor = value;
                    SendPropertyChanged("ExtraWireFieldFactor");
                }
            }
        }

        public string ExternalReferenceNumber
        {
            get { return _ExternalReferenceNumber; }
            set
            {
                if (_ExternalReferenceNumber != value)
                {
                    SendPropertyChanging();
                    _ExternalReferenceNumber = value;
                    SendPropertyChanged("ExternalReferenceNumber");
                }
            }
        }

        /// <summary>
        /// Other setters do not touch this value; it changes only when it is assigned.
        /// </summary>
        public DateTime LastModified
        {
            get { return _LastModified; }
            set
            {
                if (_LastModified != value)
                {
                    SendPropertyChanging();
                    _LastModified = value;
                    SendPropertyChanged("LastModified");
                }
            }
        }

        public bool IsTemplate
        {
            get { return _IsTemplate; }
            set
            {
                if (_IsTemplate != value)
                {
                    SendPropertyChanging();
                    _IsTemplate = value;
                    SendPropertyChanged("IsTemplate");
                }
            }
        }

        /// <summary>
        /// Compared with exact double equality, so any tiny difference counts as a change.
        /// </summary>
        public double DesiredTimeToTemp
        {
            get { return _DesiredTimeToTemp; }
            set
            {
                if (_DesiredTimeToTemp != value)
                {
                    SendPropertyChanging();
                    _DesiredTimeToTemp = value;
                    SendPropertyChanged("DesiredTimeToTemp");
                }
            }
        }

        public int? ElectricalStandardsDivisionOrZoneID
        {
            get { return _ElectricalStandardsDivisionOrZoneID; }
            set
            {
                if (_ElectricalStandardsDivisionOrZoneID != value)
                {
                    SendPropertyChanging();
                    _ElectricalStandardsDivisionOrZoneID = value;
                    SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
                }
            }
        }

        public Guid? ParentCircuitID
        {
            get { return _ParentCircuitID; }
            set
            {
                if (_ParentCircuitID != value)
                {
                    SendPropertyChanging();
                    _ParentCircuitID = value;
                    // The event is raised under the name "ParentCircuit", the PropertyMembers
                    // name, not the field name.
                    SendPropertyChanged("ParentCircuit");
                }
            }
        }

        #endregion Data Properties

        #region Child Properties

        /// <summary>
        /// The child-list setters replace the list reference with no notification and no
        /// back-reference update. Callers link each item to the circuit themselves, as FromXML
        /// does.
        /// </summary>
        [Child]
        public List<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates
        {
            get { return _CircuitEquipmentCoordinates; }
            set { _CircuitEquipmentCoordinates = value; }
        }

        /// <summary>
        /// Left out of JSON output. Setting a new owner links it back to this circuit and, while
        /// events are enabled, attaches the owner listener.
        /// </summary>
        [Child]
        [JsonIgnore]
        public CircuitOwner CircuitOwner
        {
            get { return _CircuitOwner; }
            set
            {
                var previousOwner = _CircuitOwner;
                if (previousOwner != value)
                {
                    SendPropertyChanging();
                    if (previousOwner != null)
                    {
                        // The previous owner is not detached from this circuit, unlike the
                        // previous DesignCircuit.
                        _CircuitOwner = null;
                    }
                    _CircuitOwner = value;
                    if (value != null)
                    {
                        // The back-reference is set after the field, so the new owner already
                        // finds itself as this circuit's owner.
                        value.Circuit = this;
                    }
                    SendPropertyChanged("CircuitOwner");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnCircuitOwnerChanged();
                    }
                }
            }
        }

        [Child]
        public List<CircuitReference> CircuitReferences
        {
            get { return _CircuitReferences; }
            set { _CircuitReferences = value; }
        }

        private void attach_CircuitReferences(CircuitReference entity)
        {
            SendPropertyChanging();
            entity.Circuit = this;
        }

        private void detach_CircuitReferences(CircuitReference entity)
        {
            SendPropertyChanging();
            entity.Circuit = null;
        }

        [Child]
        public List<CircuitReferenceDrawing> CircuitReferenceDrawings
        {
            get { return _CircuitReferenceDrawings; }
            set { _CircuitReferenceDrawings = value; }
        }

        private void attach_CircuitReferenceDrawings(CircuitReferenceDrawing entity)
        {
            SendPropertyChanging();
            entity.Circuit = this;
        }

        private void detach_CircuitReferenceDrawings(CircuitReferenceDrawing entity)
        {
            SendPropertyChanging();
            entity.Circuit = null;
        }

        [Child]
        public DesignCircuit DesignCircuit
        {
            get { return _DesignCircuit; }
            set
            {
                var previousDesignCircuit = _DesignCircuit;
                if (previousDesignCircuit != value)
                {
                    SendPropertyChanging();
                    if (previousDesignCircuit != null)
                    {
                        _DesignCircuit = null;
                        // The old design result is detached from this circuit before the new one
                        // is linked.
                        previousDesignCircuit.Circuit = null;
                    }
                    _DesignCircuit = value;
                    if (value != null)
                    {
                        // The new design is linked only after the old one has been detached.
                        value.Circuit = this;
                    }
                    SendPropertyChanged("DesignCircuit");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnDesignCircuitChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Segments, FirstConnection and most of the derived flags read this list, so replacing it
        /// changes them all at once.
        /// </summary>
        [Child]
        public List<Connection> Connections
        {
            get { return _Connections; }
            set { _Connections = value; }
        }

        private void attach_Connections(Connection entity)
        {
            SendPropertyChanging();
            entity.Circuit = this;
        }

        private void detach_Connections(Connection entity)
        {
            SendPropertyChanging();
            entity.Circuit = null;
        }

        [Child]
        public List<MIQCircuitOverride> MIQCircuitOverrides
        {
            get { return _MIQCircuitOverrides; }
            set { _MIQCircuitOverrides = value; }
        }

        private void attach_MIQCircuitOverrides(MIQCircuitOverride entity)
        {
            SendPropertyChanging();
            entity.Circuit = this;
        }

        private void detach_MIQCircuitOverrides(MIQCircuitOverride entity)
        {
            SendPropertyChanging();
            entity.Circuit = null;
        }

        #endregion Child Properties

        #region Reference Properties

        /// <summary>
        /// AnalysisType, CircuitConfiguration, TClass and TemperatureControlType run handlers after
        /// changing; the other reference setters only raise notifications.
        /// </summary>
        public AnalysisType AnalysisType
        {
            get { return _AnalysisType; }
            set
            {
                if (_AnalysisType != value)
                {
                    SendPropertyChanging();
                    _AnalysisType = value;
                    SendPropertyChanged("AnalysisType");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnAnalysisTypeChanged();
                    }
                }
            }
        }

        public CircuitBreakerType CircuitBreakerType
        {
            get { return _CircuitBreakerType; }
            set
            {
                if (_CircuitBreakerType != value)
                {
                    SendPropertyChanging();
                    _CircuitBreakerType = value;
                    SendPropertyChanged("CircuitBreakerType");
                }
            }
        }

        public CircuitConfiguration CircuitConfiguration
        {
            get { return _CircuitConfiguration; }
            set
            {
                if (_CircuitConfiguration != value)
                {
                    SendPropertyChanging();
                    _CircuitConfiguration = value;
                    SendPropertyChanged("CircuitConfiguration");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnCircuitConfigurationChanged();
                    }
                }
            }
        }

        public ElectricalStandardsClass ElectricalStandardsClass
        {
            get { return _ElectricalStandardsClass; }
            set
            {
                if (_ElectricalStandardsClass != value)
                {
                    SendPropertyChanging();
                    _ElectricalStandardsClass = value;
                    SendPropertyChanged("ElectricalStandardsClass");
                }
            }
        }

        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
        {
            get { return _ElectricalStandardsDivisionOrZone; }
            set
            {
                if (_ElectricalStandardsDivisionOrZone != value)
                {
                    SendPropertyChanging();
                    _ElectricalStandardsDivisionOrZone = value;
                    SendPropertyChanged("ElectricalStandardsDivisionOrZone");
                }
            }
        }

        public ElectricalStandardsGroup ElectricalStandardsGroup
        {
            get { return _ElectricalStandardsGroup; }
            set
            {
                if (_ElectricalStandardsGroup != value)
                {
                    SendPropertyChanging();
                    _ElectricalStandardsGroup = value;
                    SendPropertyChanged("ElectricalStandardsGroup");
                }
            }
        }

        public ProcessFluid ProcessFluid
        {
            get { return _ProcessFluid; }
            set
            {
                if (_ProcessFluid != value)
                {
                    SendPropertyChanging();
                    _ProcessFluid = value;
                    SendPropertyChanged("ProcessFluid");
                }
            }
        }

        /// <summary>
        /// Left out of XML and JSON output. ProjectID still reports the link through its fallback
        /// field when Project is null.
        /// </summary>
        [Parent]
        [XmlIgnore]
        [JsonIgnore]
        public Project Project
        {
            get { return _Project; }
            set
            {
                if (_Project != value)
                {
                    SendPropertyChanging();
                    _Project = value;
                    SendPropertyChanged("Project");
                }
            }
        }

        public TClass TClass
        {
            get { return _TClass; }
            set
            {
                if (_TClass != value)
                {
                    SendPropertyChanging();
                    _TClass = value;
                    SendPropertyChanged("TClass");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnTClassChanged();
                    }
                }
            }
        }

        public TemperatureControlType TemperatureControlType
        {
            get { return _TemperatureControlType; }
            set
            {
                if (_TemperatureControlType != value)
                {
                    SendPropertyChanging();
                    _TemperatureControlType = value;
                    SendPropertyChanged("TemperatureControlType");
                    if (PropertyChangeEventsEnabled)
                    {
                        OnTemperatureControlTypeChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Plain virtual auto-property with no change notification.
        /// </summary>
        public virtual ProjectCircuitStatus CircuitStatus { get; set; }

        #endregion Reference Properties

        /// <summary>
        /// The list starts with the owner and the design, followed by each child list in turn.
        /// </summary>
        protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
        {
            // Either entry can be null when there is no owner or no design.
            var children = new List<IDataObjectsPropertyEvents> { this.CircuitOwner, this.DesignCircuit };
            children.AddRange(this.CircuitEquipmentCoordinates);
            children.AddRange(this.CircuitReferences);
            children.AddRange(this.CircuitReferenceDrawings);
            children.AddRange(this.Connections);
            children.AddRange(this.MIQCircuitOverrides);
            return children;
        }

        #region Bill Of Materials Ownership

        public IEnumerable<IBoMEntry> OwnedBoMs
        {
            get
            {
                // Only entries added by users are exposed; system-defined ones belong to BOM
                // generation.
                var segments = new List<Segment>();
                // Segments are gathered in connection list order and segment list order, not
                // sorted by their order fields.
                foreach (var cxn in this.Connections)
                {
                    segments.AddRange(cxn.Segments);
                }

                var entries = new List<BillOfMaterialsSpecialEntry>();
                foreach (var seg in segments)
                {
                    entries.AddRange(seg.BillOfMaterialsSpecialEntries.Where(bom => !bom.SystemDefined));
                }

                return entries;
            }
            set { }
        }

        /// <summary>
        /// Every segment of every connection can own BoM entries. The circuit itself is not among
        /// them.
        /// </summary>
        public IEnumerable<IBoMOwner> ValidOwners
        {
            get
            {
                var segments = new List<Segment>();
                foreach (var cxn in this.Connections)
                {
                    segments.AddRange(cxn.Segments);
                }

                return segments;
            }
        }

        /// <summary>
        /// The new entry points at the first segment of the first connection in list order, so it
        /// throws if there are no connections or the first connection has no segments.
        /// </summary>
        public IBoMEntry AddNewBoM()
        {
            return new BillOfMaterialsSpecialEntry
            {
                BillOfMaterialsSpecialEntryID = Guid.NewGuid(),
                Segment = this.Connections.First().Segments.First(),
                SystemDefined = false
            };
        }

        /// <summary>
        /// Expects a BillOfMaterialsSpecialEntry. An entry with no segment is left as it is.
        /// </summary>
        public void RemoveBoM(IBoMEntry boMEntry)
        {
            var entry = boMEntry as BillOfMaterialsSpecialEntry;
            if (entry.Segment != null)
            {
                entry.Segment.BillOfMaterialsSpecialEntries.Remove(entry);
            }
        }

        public void CancelEditBoM(IBoMEntry boMEntry)
        {
            // An entry added since the last load or save is dropped on cancel; a stored entry
            // stays.
            if ((boMEntry as BillOfMaterialsSpecialEntry).IsNew)
            {
                this.RemoveBoM(boMEntry);
            }
        }

        /// <summary>
        /// Raises the segment's BoM member name on the circuit, so listeners bound to the circuit
        /// refresh their BoM views.
        /// </summary>
        public void OwnedBoMChanging()
        {
            this.SendPropertyChanged(Segment.CustomPropertyMembers.SegmentBoMEntries);
        }

        #endregion Bill Of Materials Ownership

        /// <summary>
        /// Connections without a design result are skipped, and heaters come in connection list and
        /// heater-set order.
        /// </summary>
        public IEnumerable<DesignMIQHeater> DesignMIQHeaters
        {
            get
            {
                return this.Connections
                    .Select(connection => connection.DesignConnection)
                    .Where(dc => dc != null)
                    .SelectMany(dc => dc.DesignHeaterSets)
                    .SelectMany(dhs => dhs.DesignMIQHeaters);
            }
            set { }
        }

        /// <summary>
        /// Requires the circuit to belong to a project.
        /// </summary>
        public Unit Unit
        {
            get { return this.Project.Unit; }
        }

        #region Updating

        public bool IsUpdating
        {
            get { return m_bUpdating; }
        }

        /// <summary>
        /// true also switches events off; false only sets the updating flag, so notifications still
        /// go out. Calls do not nest: one EndUpdate ends the update whatever number of BeginUpdate
        /// calls came before.
        /// </summary>
        public void BeginUpdate(bool bDisablePropertyChangeEvents)
        {
            m_bUpdating = true;
            if (bDisablePropertyChangeEvents)
            {
                this.PropertyChangeEventsEnabled = false;
            }
        }

        public void EndUpdate()
        {
            // Events are switched back on even if BeginUpdate was called with false.
            m_bUpdating = false;
            if (!this.PropertyChangeEventsEnabled)
            {
                this.PropertyChangeEventsEnabled = true;
            }
        }

        /// <summary>
        /// Has the same effect as EndUpdate.
        /// </summary>
        public void Reset()
        {
            this.EndUpdate();
        }

        #endregion Updating

        #region Ownership

        /// <summary>
        /// Gives the owner as the general IOwner type that MarkDeleted and other callers use.
        /// </summary>
        public IOwner Owner
        {
            get { return this.CircuitOwner; }
        }

        /// <summary>
        /// Goes through the CircuitOwner setter, so the new owner gets its back-reference and,
        /// while events are enabled, the owner listener.
        /// </summary>
        public IOwner NewOwner()
        {
            var owner = new CircuitOwner();
            this.CircuitOwner = owner;
            return owner;
        }

        #endregion Ownership

        #region Regulation

        public bool CanSetAutoignitionTemperature
        {
            get { return IRegulatedEntityExtensions.CanSetAutoignitionTemperature(this); }
        }

        public bool IsHazardous
        {
            get { return IRegulatedEntityExtensions.IsHazardous(this); }
        }

        #endregion Regulation

        #region Validation

        /// <summary>
        /// Raises no property-changing or property-changed notification; the only signal is
        /// LastValidationResultChanged.
        /// </summary>
        public IValidationResult LastValidationResult
        {
            get { return _LastValidationResult; }
            set
            {
                if (_LastValidationResult != value)
                {
                    // Raised only when the reference changes, not when the same result object
                    // changes.
                    _LastValidationResult = value;
                    this.LastValidationResultChanged.SafeInvoke(this);
                }
            }
        }

        /// <summary>
        /// Raised with the circuit as sender and no further data, so listeners read
        /// LastValidationResult themselves.
        /// </summary>
        public event EventHandler LastValidationResultChanged;

        #endregion Validation
    }
    #endregion Circuit
}
