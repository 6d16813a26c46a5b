/*
 * Holds one cable family's rated limits and electrical data, copied from a CableFamilyModel into
 * fields whose private setters raise change notifications, together with the family's cables,
 * certifications and HTSX limit data. Temperature queries pick the Celsius or Fahrenheit column of
 * the family. The HTSX family is the exception: above 280 V some answers go through HTSX-only
 * helpers, and the Circuit-based methods first configure the HtsxRepository circuit limit
 * controller through GetHTSXState and read its current state, falling back to the columns when no
 * state comes back. Other methods filter the family's cables by heater voltage, check that all
 * cables share one conductor or sheath limit, and pick the certification that matches a circuit's
 * electrical standards.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects.DTO;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
#endregion Using

namespace Galvinia.Common.DomainObjects.DataObjects
{
    #region Class Table/Property Attributes

    [DebuggerDisplay("CableFamiy: {CableFamilyName}")]
    public partial class CableFamily : DataObjectsPropertyEvents<CableFamily>, ICableFamily, ICableFamilyTemperatureLimit, IKeyEntity<int>, IKeyEntity
    {
        #region Fields

        /// <summary>
        /// Backing store shared by HtsxTemperatureLimits and CircuitHtsxTemperatureLimits, so a
        /// value set through either property is read back through both.
        /// </summary>
        private IEnumerable<HtsxTemperatureControl> _htsxTemperatureLimits;
        /// <summary>
        /// Backing store for CircuitAreaClassificationDetails.
        /// </summary>
        private IEnumerable<AreaClassificationInfo> _htsxAreaClassificationDetails;

        /// <summary>
        /// Column fields, filled directly by the model constructor so that no change notification
        /// is raised during construction; changes made later through the private setters below do
        /// raise notifications.
        /// </summary>
        private int _CableFamilyID;
        private string _CableFamilyName;
        private String _Description;
        private bool _IsParallel;
        private int _NumberOfConductors;
        /// <summary>
        /// Nullable, so the setter's comparison treats null as a value of its own: going from null
        /// to false counts as a change and raises events.
        /// </summary>
        private bool? _Zoned;
        private int _MaxMaintainTempF;
        private int _MaxMaintainTempC;
        private int _MaxExposureTempF;
        private int _MaxExposureTempC;
        /// <summary>
        /// The four intermittent limits are nullable, and a null passes through the intermittent
        /// getters as a null result; a null MaxIntermittentOnTempC also makes IsIntermittent false.
        /// </summary>
        private int? _MaxIntermittentOffTempF;
        private int? _MaxIntermittentOffTempC;
        private int? _MaxIntermittentOnTempF;
        private int? _MaxIntermittentOnTempC;
        private double? _MaxWattDensityPerFoot;
        private double? _ConductorCoefficient1;
        private double? _ConductorCoefficient2;
        private double? _ConductorCoefficient3;
        private double? _BusWireOhmsPerFootAt68F;
        private double? _BusWireAlphaCoefficient;
        private double _StandardChannelHeight;
        private double? _SpiralChannelHeight;
        private bool _IsUSPartNumber;
        private String _CatalogFormatArg0;
        private bool _HasOptionFOJ;
        private bool _SupportsOrganicsExposure;
        private double _MetallicPipeChannelDeratingFactor;
        private double? _NonMetallicPipeChannelDeratingFactor;
        private bool _IsValidForNonMetallicPipe;
        private string _DescriptionShort;
        private double _MetallicPipeChannelDeratingFactorTop;
        private bool _Deprecated;
        private int? _NextOrdinalID;
        /// <summary>
        /// Lazily built cache behind CableFamilyCertificationCompatibilities; null means it has not
        /// been built yet and the next read will build it.
        /// </summary>
        private List<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Maps CableFamilyID onto e_CableFamily through EnumHelper; IsTESH, IsVSX and IsHTSX all
        /// compare against this value, so every HTSX rule in this class depends on the ID mapping
        /// to e_CableFamily.HTSX.
        /// </summary>
        public e_CableFamily EnumValue
        {
            get { return EnumHelper.ToEnum<e_CableFamily>(CableFamilyID); }
        }

        public bool IsTESH
        {
            get { return EnumValue == e_CableFamily.TESH; }
        }

        public bool IsVSX
        {
            get { return EnumValue == e_CableFamily.VSX; }
        }

        /// <summary>
        /// Only the Celsius intermittent-on value is checked; the Fahrenheit and intermittent-off
        /// values do not affect this flag.
        /// </summary>
        public bool IsIntermittent
        {
            get { return MaxIntermittentOnTempC.HasValue; }
        }

        /// <summary>
        /// Looks up the circuit limit controller for this family and the circuit's first
        /// connection, configures it and returns its current state. The controller is stored in
        /// HtsxRepository.CircuitLimitController and replaced on every call, so the returned state
        /// reflects only the most recent call. A lookup that throws is logged and leaves the
        /// controller null, which makes this method return null and sends the Circuit-based callers
        /// to their column fallbacks.
        /// </summary>
        public ITemperatureControlState GetHTSXState(Circuit circuit, double voltage)
        {
            try
            {
                // A circuit with no connections, or a null Connections list, yields a null
                // connection, which is handed to the lookup as it is.
                var connection = circuit.Connections?.FirstOrDefault();
                HtsxRepository.CircuitLimitController = HtsxRepository.GetCircuitLimitController(connection, this);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                // Clearing the controller here keeps a controller from an earlier call from
                // answering for this circuit.
                HtsxRepository.CircuitLimitController = null;
            }

            // Only HTSX families configure the controller; for any other family the state of the
            // looked-up controller is returned without changes.
            if (this.IsHTSX)
            {
                if (HtsxRepository.CircuitLimitController != null)
                {
                    // Sensing mode comes from the circuit's temperature control type. The three
                    // changes are made before CurrentState is read below, so that the read happens
                    // after the controller has been given this circuit's cable type, sensing mode
                    // and voltage.
                    bool powerModeOff = HtsxRepository.IsPowerModeOff(circuit.TemperatureControlType);

                    HtsxRepository.CircuitLimitController.ChangeCableType("HTSX");
                    HtsxRepository.CircuitLimitController.ChangeSensingType(powerModeOff);
                    // The voltage given to the controller is circuit.Voltage cast to int, which
                    // drops the fraction: 277.9 becomes 277.
                    HtsxRepository.CircuitLimitController.ChangeVoltage((int)circuit.Voltage);
                }
            }

            // Null-conditional read: a null controller gives a null state instead of an exception.
            return HtsxRepository.CircuitLimitController?.CurrentState;
        }     

        /// <summary>
        /// Returns an exposure limit in the requested unit. Both branches end at the family's
        /// exposure column: the HTSX branch above 280 V goes through GetMaxExposureTemperature, and
        /// every other case falls back to the same column. Example: HTSX at 480 V with isMetric
        /// true returns MaxExposureTempC.
        /// </summary>
        public int MaxExposureTemp(bool isMetric, double voltage)
        {
            int? temp = null;

            if (HTSX480VRulesAreValid(voltage))
            {
                var maxTemp = GetMaxExposureTemperature(isMetric, IsHTSX);
                // The cast keeps null as null, so a null from the helper falls through to the
                // column fallback below.
                temp = (int?)maxTemp;
            }

            return temp ?? (isMetric ? MaxExposureTempC : MaxExposureTempF);
        }

        /// <summary>
        /// For HTSX the limit comes from the controller state's MaxExposureTemp at any voltage. For
        /// other families, or when no state is available, the exposure column for the circuit's
        /// unit setting is used.
        /// </summary>
        public int GetMaxExposureTemp(Circuit circuit, double voltage)
        {
            int? temp = null;

            if (IsHTSX)
            {
                ITemperatureControlState state = GetHTSXState(circuit, voltage);

                if (state != null)
                {
                    temp = state.MaxExposureTemp;
                }
            }

            return temp ?? (circuit.Unit.TemperatureMetric ? MaxExposureTempC : MaxExposureTempF);
        }

        /// <summary>
        /// Both branches yield the maintain column in the requested unit; the HTSX branch above 280
        /// V reaches it through GetMaxTemperatureForHtsx480VoltCable with isMaintTemp true.
        /// </summary>
        public double MaxMaintainTemp(bool isMetric, double voltage)
        {
            double? temp = null;

            if (HTSX480VRulesAreValid(voltage))
            {
                // HTSX480VRulesAreValid has already required HTSX, so the helper returns a column
                // value here and not null.
                temp = GetMaxTemperatureForHtsx480VoltCable(isMetric, true);
            }

            return temp ?? (isMetric ? MaxMaintainTempC : MaxMaintainTempF);
        }

        /// <summary>
        /// Chooses among three cases in order. HTSX above 280 V returns the maintain column. HTSX
        /// at 280 V or below with isCircuitDiv1 set returns the exposure column under ambient
        /// sensing and the maintain column otherwise. Every other case returns the maintain column.
        /// Example: HTSX, 240 V, isCircuitDiv1 true, ambient sensing and isMetric false give
        /// MaxExposureTempF. The single &amp; evaluates both operands, which are plain reads here.
        /// </summary>
        public double MaxMaintainTemp(bool isMetric, double voltage, bool isCircuitDiv1, TemperatureControlType controlType)
        {
            double? temp = null;

            if (HTSX480VRulesAreValid(voltage))
            {
                temp = GetMaxTemperatureForHtsx480VoltCable(isMetric, true);
            }
            else if (IsHTSX & isCircuitDiv1)
            {
                //for HTSX ** and non-hazardous area classification things change a little when the control type is
                //ambient vs power mode.  when in ambient mode and we are looking at max maintenance temps
                //we need to return the value as exposure temp even though it's a maint temp
                //in the limits window.  this is because powering off the ambient thermostat puts the cable into
                //exposure temp (essentially), so this can cause a hazard.  this specific situation does not apply
                //to non-hz (div2) or 480 volt systems
                temp = GetMaxTemperatureForHtsxCableByTemperatureType(isMetric, true, controlType);
            }

            // Reached for non-HTSX families, for HTSX at 280 V or below without isCircuitDiv1, and
            // for any null helper result.
            return temp ?? (isMetric ? MaxMaintainTempC : MaxMaintainTempF);
        }

        /// <summary>
        /// For HTSX above 280 V the value goes through the virtual
        /// GetMaxIntermittentTempForHtsxCable, so a subclass override changes only that case.
        /// Otherwise the column for the unit is returned. Null columns give null, with no fallback.
        /// </summary>
        public double? MaxIntermittentOnTemp(bool isMetric, double voltage)
        {
            int? maxIntOnTempC = this.MaxIntermittentOnTempC;
            int? maxIntermittentOnTempF = this.MaxIntermittentOnTempF;
            double? temp = null;

            if (HTSX480VRulesAreValid(voltage))
            {
                temp = GetMaxIntermittentTempForHtsxCable(isMetric, voltage, maxIntOnTempC, maxIntermittentOnTempF);
            }
            else
            {
                temp = isMetric ? maxIntOnTempC : maxIntermittentOnTempF;
            }

            return temp;
        }

        /// <summary>
        /// Unlike the maintain and exposure methods, this one has no column fallback for HTSX: when
        /// the controller yields no state, the result is null. Non-HTSX families return the
        /// intermittent-on column for the circuit's unit setting.
        /// </summary>
        public double? GetMaxIntermittentOnTemp(Circuit circuit, double voltage)
        {
            int? maxIntOnTempC = this.MaxIntermittentOnTempC;
            int? maxIntermittentOnTempF = this.MaxIntermittentOnTempF;
            double? temp = null;
            bool isMetric = circuit.Unit.TemperatureMetric;

            if (IsHTSX)
            {
                ITemperatureControlState state = this.GetHTSXState(circuit, circuit.Voltage);

                if (state != null)
                {
                    temp = state.MaxIntermittentExposureTemp;
                }
            }
            else
            {
                temp = isMetric ? maxIntOnTempC : maxIntermittentOnTempF;
            }

            return temp;
        }


        /// <summary>
        /// The circuit's intermittent exposure limit: the intermittent-on rating at the circuit's
        /// voltage, rounded to whole degrees; null when the family has none.
        /// </summary>
        public int? GetMaxIntermittentTemp(Circuit circuit)
        {
            double? temp = GetMaxIntermittentOnTemp(circuit, circuit.Voltage);
            // Math.Round without a mode rounds halves to the even neighbour: 121.5 becomes 122,
            // and 122.5 also becomes 122.
            return temp.HasValue ? (int?)Math.Round(temp.Value) : null;
        }

        /// <summary>
        /// An ambient sensing control type; a missing control type is not ambient sensing.
        /// </summary>
        private bool IsAmbientSensing(TemperatureControlType controlType)
        {
            // The null test runs first, so EnumValue is never read from a null control type.
            return controlType != null && TemperatureControlType.IsAmbient(controlType.EnumValue);
        }

        /// <summary>
        /// Works like MaxIntermittentOnTemp but uses the intermittent-off columns; null columns
        /// give null.
        /// </summary>
        public double? MaxIntermittentOffTemp(bool isMetric, double voltage)
        {
            int? maxIntOffTempC = this.MaxIntermittentOffTempC;
            int? maxIntermittentOffTempF = this.MaxIntermittentOffTempF;

            double? temp = null;

            if (HTSX480VRulesAreValid(voltage))
            {
                temp = GetMaxIntermittentTempForHtsxCable(isMetric, voltage, maxIntOffTempC, maxIntermittentOffTempF);
            }
            else
            {
                temp = isMetric ? maxIntOffTempC : maxIntermittentOffTempF;
            }

            return temp;
        }
        #endregion Static Methods

        /// <summary>
        /// Linear search of the data store's families; returns null when no family has the ID.
        /// </summary>
        public static CableFamily GetCableFamilyByID(int iCableFamilyID, IReferenceDataStore context)
        {
            return context.CableFamilies.FirstOrDefault(cf => cf.CableFamilyID == iCableFamilyID);
        }

        /// <summary>
        /// Keeps the cables whose voltage range contains the heater voltage. The lower bound is
        /// exclusive and the upper bound inclusive, and a null MinVAC means no lower bound.
        /// Example: MinVAC 208 and MaxVAC 277 accept 240 and 277 but reject 208. The query is
        /// deferred, so it runs against Cables each time the result is enumerated.
        /// </summary>
        public IOrderedEnumerable<Cable> GetCablesForHeaterVoltage(double dHeaterVoltage)
        {
            var cablesForVoltage =
            (from c in Cables
             where ((c.MinVAC == null ||
                    dHeaterVoltage > c.MinVAC) &&
                    dHeaterVoltage <= c.MaxVAC)
             select c).OrderBy(c => c.CableNumber);
            return cablesForVoltage;
        }

        #region Methods (CableFamilyCertification)

        /// <summary>
        /// Starts empty; GetCableFamilyCertification and the lazily built
        /// CableFamilyCertificationCompatibilities both read it.
        /// </summary>
        public List<CableFamilyCertification> CableFamilyCertifications { get; } = new List<CableFamilyCertification>();

        /// <summary>
        /// Finds the certification whose compatibility rows match the circuit's electrical
        /// standards class, division or zone, and group. object.Equals treats two nulls as equal,
        /// so a row with no division or group matches a circuit that has none. When the circuit
        /// must use FOJ, only certifications that allow organics exposure are considered.
        /// </summary>
        public CableFamilyCertification GetCableFamilyCertification( Circuit circuit )
        {
            List<CableFamilyCertificationCompatibility> cfcc = ( from cfc in CableFamilyCertifications
                                                                 where circuit.MustUseFOJ ? cfc.IsOrganicsExposureAllowed : true
                                                                 from cfco in cfc.CableFamilyCertificationCompatibilities
                                                                 where cfco.ElectricalStandardsClassID == circuit.ElectricalStandardsClass?.ID
                                                                       && object.Equals( cfco.ElectricalStandardsDivisionOrZoneID, circuit.ElectricalStandardsDivisionOrZone?.ID )
                                                                       && object.Equals( cfco.ElectricalStandardsGroupID, circuit.ElectricalStandardsGroup?.ID )
                                                                 select cfco ).ToList();

            // Matching rows are mapped back to their certification by ID; a certification with
            // several matching rows is added once for each of them.
            List<CableFamilyCertification> newList = new List<CableFamilyCertification>();
            foreach ( CableFamilyCertificationCompatibility cf in cfcc )
            {
                CableFamilyCertification tmpCFC = CableFamilyCertifications.FirstOrDefault( c => c.CableFamilyCertificationID == cf.CableFamilyCertificationID );
                if ( tmpCFC != null && circuit.MustUseFOJ ? tmpCFC.IsOrganicsExposureAllowed : true )
                {
                    newList.Add( tmpCFC );
                }
            }

            // With more than one candidate, a family with the FOJ option keeps only the candidates
            // that do not allow organics exposure, and a family without the option keeps all of
            // them. SingleOrDefault then returns null when none remain and throws
            // InvalidOperationException when more than one remain. Example: HasOptionFOJ true with
            // one organics candidate and one plain candidate returns the plain one.
            if ( newList.Count() > 1 )
            {
                return newList.SingleOrDefault( cfc => !HasOptionFOJ || !cfc.IsOrganicsExposureAllowed );
            }

            // Zero candidates give null; exactly one gives that certification.
            return newList.SingleOrDefault();
        }
        #endregion

        #region Methods (CatalogParts)

        public List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; } = new List<CatalogPartCableFamilyCompatibility>();

        public List<Compatibility> Compatibilities { get; } = new List<Compatibility>();
        #endregion

        #region MaxMaintTemperature

        /// <summary>
        /// Returns the highest maintain temperature that any cable rated for the heater voltage
        /// reports for the circuit, or null when no cable accepts the voltage. Any runs the
        /// deferred query once, and Max runs it again.
        /// </summary>
        public double? GetMaxMaintenanceTempForHeaterVoltage(Circuit circuit, double dHeaterVoltage)
        {
            Double? dMaxMaintenanceTemp = null;

            var vCables = GetCablesForHeaterVoltage(dHeaterVoltage);

            if (vCables.Any())
            {
                dMaxMaintenanceTemp = vCables.Max(c => c.GetMaxMaintainTemp(circuit, dHeaterVoltage));
            }

            return dMaxMaintenanceTemp;
        }

        /// <summary>
        /// Makes the same three-way choice as the four-argument MaxMaintainTemp: the maintain
        /// column for HTSX above 280 V, the exposure column for HTSX with isCircuitDiv1 under
        /// ambient sensing, and the maintain column otherwise.
        /// </summary>
        public double GetMaxMaintainTemp(bool isMetric, double voltage, bool isCircuitDiv1, TemperatureControlType controlType)
        {
            double? temp = null;

            if (HTSX480VRulesAreValid(voltage))
            {
                temp = GetMaxTemperatureForHtsx480VoltCable(isMetric, true);
            }
            else if (this.IsHTSX & isCircuitDiv1)
            {
                temp = GetMaxTemperatureForHtsxCableByTemperatureType(isMetric, true, controlType);
            }

            return temp ?? (isMetric ? MaxMaintainTempC : MaxMaintainTempF);
        }

        /// <summary>
        /// isMetric follows the circuit's unit setting, so the fallback column matches the unit of
        /// the controller state's values.
        /// </summary>
        public double GetMaxMaintainTemp(Circuit circuit, double voltage)
        {
            bool isMetric = circuit.Unit.TemperatureMetric;

            double? temp = null;

            // For HTSX the controller's MaintenanceTemp is used; a null state falls back to the
            // column.
            if (IsHTSX)
            {
                ITemperatureControlState state = this.GetHTSXState(circuit, circuit.Voltage);

                if (state != null)
                {
                    temp = state.MaintenanceTemp;
                }
            }

            return temp ?? (isMetric ? MaxMaintainTempC : MaxMaintainTempF);
        }

        /// <summary>
        /// Always answers in Fahrenheit. With a metric circuit it reads the state's ImperialLimits,
        /// and with an imperial circuit it reads the state's own values. The fallback is fixed to
        /// MaxMaintainTempF because isMetric is set to false. Example: a metric circuit whose
        /// controller yields no state gets MaxMaintainTempF.
        /// </summary>
        public double GetMaxMaintainTempImperial(Circuit circuit, double voltage)
        {
            bool isMetric = false;
            double? temp = null;

            if (IsHTSX)
            {
                var state = this.GetHTSXState(circuit, circuit.Voltage);

                if (state != null)
                {
                    temp = circuit.Unit.TemperatureMetric
                                ? state?.ImperialLimits.MaintenanceTemp
                                : state.MaintenanceTemp;
                }
            }

            return temp ?? (isMetric ? MaxMaintainTempC : MaxMaintainTempF);
        }

        #endregion

        #region MaxOperatingAmps

        /// <summary>
        /// Reads the first cable only, and an empty Cables list makes First throw;
        /// GetMaxOpConductorTempF adds a check that every cable agrees.
        /// </summary>
        public int MaxOpConductorTempF
        {
            get { return Cables.First().MaxOpConductorTempF; }
        }

        public int? MaxHazSheathTempF
        {
            get { return Cables.First().MaxHazSheathTempF; }
        }

        /// <summary>
        /// Highest operating current over the family's cables, computed by MaxOrDefault on each
        /// read.
        /// </summary>
        public int? MaxOperatingAmps
        {
            get { return Cables.MaxOrDefault(c => c.OperatingAmps); }
        }

        public int? MaxStartupAmps
        {
            get { return Cables.MaxOrDefault(c => c.StartupAmps); }
        }

        /// <summary>
        /// Takes the first cable's sheath limit and, when it is not null, requires every cable to
        /// share it, throwing GalviniaBaseException with the family's enum value otherwise. A null
        /// first value is returned without comparing the others, and an empty Cables list throws
        /// from First.
        /// </summary>
        public int? GetMaxHazSheathTempF()
        {
            // The initial 0 is overwritten by the first cable's value before it is used.
            int? iReturnTemp = 0;

            var cables = Cables;
            iReturnTemp = cables.First().MaxHazSheathTempF;

            if (iReturnTemp != null)
            {
                if (cables.Any(c => c.MaxHazSheathTempF.Value != iReturnTemp.Value))
                {
                    throw new GalviniaBaseException(string.Format(CultureInfo.InvariantCulture, "Cable family {0} contains cables with various maximum hazardous sheath temperatures.", EnumValue));
                }
            }

            return iReturnTemp;
        }

        /// <summary>
        /// Requires every cable to share the first cable's conductor limit. Example: cables rated
        /// 400, 400 and 500 throw, while 400 and 400 return 400. The method is virtual, so a
        /// subclass may compute the value differently.
        /// </summary>
        public virtual int GetMaxOpConductorTempF()
        {
            int iReturnTemp = 0;

            var cables = Cables;
            iReturnTemp = cables.First().MaxOpConductorTempF;

            if (cables.Any(c => c.MaxOpConductorTempF != iReturnTemp))
            {
                throw new GalviniaBaseException(string.Format(CultureInfo.InvariantCulture, "Cable family {0} contains cables with various maximum conductor temperatures.", EnumValue));
            }

            return iReturnTemp;
        }

        #endregion MaxOperatingAmps

        #region HTSX

        public bool IsHTSX
        {
            get
            {
                return this.EnumValue == e_CableFamily.HTSX;
            }
        }

        /// <summary>
        /// Starts empty; GetCablesForHeaterVoltage, the amp properties and the conductor and sheath
        /// checks all read it.
        /// </summary>
        public List<Cable> Cables { get; } = new List<Cable>();

        /// <summary>
        /// The rules above 280 V apply only to HTSX and only strictly above 280: 480 qualifies,
        /// while 280 and 277 do not.
        /// </summary>
        public bool HTSX480VRulesAreValid(double voltage)
        {
            return this.IsHTSX && voltage > 280;
        }

        /// <summary>
        /// Specifically for HTSX cables part of the 480V rules.
        /// </summary>
        protected virtual double? GetMaxIntermittentTempForHtsxCable(bool isMetric, double voltage, int? maxTempC, int? maxTempF)
        {
            // Returns null for non-HTSX families; otherwise returns the column that matches
            // isMetric.
            double? temp = null;

            if (IsHTSX)
            {
                temp = isMetric ? maxTempC : maxTempF;
            }

            return temp;
        }

        /// <summary>
        /// Returns null for non-HTSX families, which makes callers use their column fallback. For
        /// HTSX, isMaintTemp picks the maintain column over the exposure column.
        /// </summary>
        private double? GetMaxTemperatureForHtsx480VoltCable(bool isMetric, bool isMaintTemp = false)
        {
            double? temp = null;

            if (IsHTSX)
            {
                if (isMaintTemp)
                {
                    temp = isMetric ? MaxMaintainTempC : MaxMaintainTempF;
                }
                else
                {
                    temp = isMetric ? MaxExposureTempC : MaxExposureTempF;
                }
            }

            return temp;
        }

        /// <summary>
        /// Keyed on the isHtsx argument, not on the family's own IsHTSX; the default of false
        /// yields null.
        /// </summary>
        private double? GetMaxExposureTemperature(bool isMetric, bool isHtsx = false)
        {
            double? temp = null;

            if (isHtsx)
            {
                temp = isMetric ? MaxExposureTempC : MaxExposureTempF;
            }

            return temp;
        }

        /// <summary>
        /// The maintain column is selected only when isMaintTemp is set and the control is not
        /// ambient sensing. Otherwise the exposure column is returned. Every caller here passes
        /// isMaintTemp true, so those callers get the exposure column only under ambient sensing.
        /// </summary>
        private double? GetMaxTemperatureForHtsxCableByTemperatureType(
            bool isMetric,
            bool isMaintTemp = false,
            TemperatureControlType controlType = null)
        {
            double? temp = null;
            // A null controlType counts as not ambient, so a call without one gets the maintain
            // column; non-HTSX families get null whatever the type.
            bool isAmbientSensing = this.IsAmbientSensing(controlType);

            if (IsHTSX)
            {
                if (isMaintTemp && !isAmbientSensing)
                {
                    temp = isMetric ? MaxMaintainTempC : MaxMaintainTempF;
                }
                else
                {
                    temp = isMetric ? MaxExposureTempC : MaxExposureTempF;
                }
            }

            return temp;
        }

        /// <summary>
        /// Uses the same backing field as CircuitHtsxTemperatureLimits.
        /// </summary>
        public IEnumerable<HtsxTemperatureControl> HtsxTemperatureLimits
        {
            get
            {
                return _htsxTemperatureLimits;
            }
            set
            {
                _htsxTemperatureLimits = value;
            }
        }

        public IEnumerable<HtsxTemperatureControl> CircuitHtsxTemperatureLimits
        {
            get { return this._htsxTemperatureLimits; }
            set { this._htsxTemperatureLimits = value; }
        }

        public IEnumerable<AreaClassificationInfo> CircuitAreaClassificationDetails
        {
            get { return this._htsxAreaClassificationDetails; }
            set { this._htsxAreaClassificationDetails = value; }
        }

        #endregion HTSX

        #region Constructors

        /// <summary>
        /// A null model gives null instead of a NullReferenceException from the constructor.
        /// </summary>
        static public CableFamily CreateFromModel( CableFamilyModel other )
        {
            return other != null ? new CableFamily( other ) : null;
        }


        //Constructor to create a Model and convert it to Entity
        public CableFamily( CableFamilyModel other )
        {
            // Writes the fields directly and bypasses the notifying setters, so construction
            // raises no change events. No collection is filled here, so Cables and the
            // certification lists keep their empty initial state. A null model throws
            // NullReferenceException at this first read.
            this._BusWireAlphaCoefficient = other.BusWireAlphaCoefficient;
            this._BusWireOhmsPerFootAt68F = other.BusWireOhmsPerFootAt68F;
            this._CableFamilyID = other.CableFamilyID;
            this._CableFamilyName = other.CableFamilyName;
            this._CatalogFormatArg0 = other.CatalogFormatArg0;
            this._ConductorCoefficient1 = other.ConductorCoefficient1;
            this._ConductorCoefficient2 = other.ConductorCoefficient2;
            this._ConductorCoefficient3 = other.ConductorCoefficient3;
            this._Deprecated = other.Deprecated;
            this._Description = other.Description;
            this._DescriptionShort = other.DescriptionShort;
            this._HasOptionFOJ = other.HasOptionFOJ;
            this._IsParallel = other.IsParallel;
            this._IsUSPartNumber = other.IsUSPartNumber;
            this._IsValidForNonMetallicPipe = other.IsValidForNonMetallicPipe;
            this._MaxExposureTempC = other.MaxExposureTempC;
            this._MaxExposureTempF = other.MaxExposureTempF;
            this._MaxIntermittentOffTempC = other.MaxIntermittentOffTempC;
            this._MaxIntermittentOffTempF = other.MaxIntermittentOffTempF;
            this._MaxIntermittentOnTempC = other.MaxIntermittentOnTempC;
            this._MaxIntermittentOnTempF = other.MaxIntermittentOnTempF;
            this._MaxMaintainTempC = other.MaxMaintainTempC;
            this._MaxMaintainTempF = other.MaxMaintainTempF;
            this._MaxWattDensityPerFoot = other.MaxWattDensityPerFoot;
            this._MetallicPipeChannelDeratingFactor = other.MetallicPipeChannelDeratingFactor;
            this._MetallicPipeChannelDeratingFactorTop = other.MetallicPipeChannelDeratingFactorTop;
            this._NonMetallicPipeChannelDeratingFactor = other.NonMetallicPipeChannelDeratingFactor;
            this._NumberOfConductors = other.NumberOfConductors;
            this._SpiralChannelHeight = other.SpiralChannelHeight;
            this._StandardChannelHeight = other.StandardChannelHeight;
            this._SupportsOrganicsExposure = other.SupportsOrganicsExposure;
            this._Zoned = other.Zoned;
            this._NextOrdinalID = other.NextOrdinalID;
        }

        /// <summary>
        /// Leaves every column at its default value: numbers are 0, flags false, and strings and
        /// nullables null.
        /// </summary>
        public CableFamily()
        {
        }
        #endregion Constructors

        #region Properties (tblCOLUMN properties) - those properties reflecting actual table columns

        /// <summary>
        /// Each member carries the same name as the property it stands for.
        /// </summary>
        public enum PropertyMembers
        {
            CableFamilyID,
            CableFamilyName,
            Description,
            IsParallel,
            NumberOfConductors,
            Zoned,
            MaxMaintainTempF,
            MaxMaintainTempC,
            MaxExposureTempF,
            MaxExposureTempC,
            MaxIntermittentOffTempF,
            MaxIntermittentOffTempC,
            MaxIntermittentOnTempF,
            MaxIntermittentOnTempC,
            MaxWattDensityPerFoot,
            ConductorCoefficient1,
            ConductorCoefficient2,
            ConductorCoefficient3,
            BusWireOhmsPerFootAt68F,
            BusWireAlphaCoefficient,
            StandardChannelHeight,
            SpiralChannelHeight,
            IsUSPartNumber,
            CatalogFormatArg0,
            HasOptionFOJ,
            SupportsOrganicsExposure,
            MetallicPipeChannelDeratingFactor,
            NonMetallicPipeChannelDeratingFactor,
            IsValidForNonMetallicPipe,
            DescriptionShort,
            MetallicPipeChannelDeratingFactorTop,
            Deprecated,
            CableFamilyCertificationCompatibilities
        }

        /// <summary>
        /// Every column property follows this pattern: a private setter that does nothing when the
        /// value is unchanged, and otherwise raises SendPropertyChanging before the write and
        /// SendPropertyChanged with the property name after it. Setting the same ID twice raises no
        /// events.
        /// </summary>
        public int CableFamilyID
        {
            get { return _CableFamilyID; }

            private set
            {
                if (_CableFamilyID != value)
                {
                    this.SendPropertyChanging();

                    this._CableFamilyID = value;

                    this.SendPropertyChanged( "CableFamilyID" );
                }
            }
        }


        public string CableFamilyName
        {
            get { return _CableFamilyName; }

            private set
            {
                if (_CableFamilyName != value)
                {
                    this.SendPropertyChanging();

                    this._CableFamilyName = value;

                    this.SendPropertyChanged( "CableFamilyName" );
                }
            }
        }


        /// <summary>
        /// The stored value is a resource key. The getter returns the ExternalMessages string for
        /// it, or the raw value when the resource has none. The null test is needed because
        /// ResourceManager.GetString throws ArgumentNullException for a null name.
        /// </summary>
        public String Description
        {
            get
            {
                return _Description == null ? _Description :
                    ExternalMessages.ResourceManager.GetString( _Description ) ?? _Description;
            }

            // The setter compares and stores the raw key, not the translated text.
            private set
            {
                if (_Description != value)
                {
                    this.SendPropertyChanging();

                    this._Description = value;

                    this.SendPropertyChanged( "Description" );
                }
            }
        }


        public bool IsParallel
        {
            get { return _IsParallel; }

            private set
            {
                if (_IsParallel != value)
                {
                    this.SendPropertyChanging();

                    this._IsParallel = value;

                    this.SendPropertyChanged( "IsParallel" );
                }
            }
        }


        public int NumberOfConductors
        {
            get { return _NumberOfConductors; }

            private set
            {
                if (_NumberOfConductors != value)
                {
                    this.SendPropertyChanging();

                    this._NumberOfConductors = value;

                    this.SendPropertyChanged( "NumberOfConductors" );
                }
            }
        }


        public bool? Zoned
        {
            get { return _Zoned; }

            private set
            {
                if (_Zoned != value)
                {
                    this.SendPropertyChanging();

                    this._Zoned = value;

                    this.SendPropertyChanged( "Zoned" );
                }
            }
        }


        /// <summary>
        /// The Fahrenheit and Celsius columns are separate stored values; each temperature method
        /// picks one by its unit flag instead of converting between them.
        /// </summary>
        public int MaxMaintainTempF
        {
            get { return _MaxMaintainTempF; }

            private set
            {
                if (_MaxMaintainTempF != value)
                {
                    this.SendPropertyChanging();

                    this._MaxMaintainTempF = value;

                    this.SendPropertyChanged( "MaxMaintainTempF" );
                }
            }
        }


        public int MaxMaintainTempC
        {
            get { return _MaxMaintainTempC; }

            private set
            {
                if (_MaxMaintainTempC != value)
                {
                    this.SendPropertyChanging();

                    this._MaxMaintainTempC = value;

                    this.SendPropertyChanged( "MaxMaintainTempC" );
                }
            }
        }


        public int MaxExposureTempF
        {
            get { return _MaxExposureTempF; }

            private set
            {
                if (_MaxExposureTempF != value)
                {
                    this.SendPropertyChanging();

                    this._MaxExposureTempF = value;

                    this.SendPropertyChanged( "MaxExposureTempF" );
                }
            }
        }


        public int MaxExposureTempC
        {
            get { return _MaxExposureTempC; }

            private set
            {
                if (_MaxExposureTempC != value)
                {
                    this.SendPropertyChanging();

                    this._MaxExposureTempC = value;

                    this.SendPropertyChanged( "MaxExposureTempC" );
                }
            }
        }


        public int? MaxIntermittentOffTempF
        {
            get { return _MaxIntermittentOffTempF; }

            private set
            {
                if (_MaxIntermittentOffTempF != value)
                {
                    this.SendPropertyChanging();

                    this._MaxIntermittentOffTempF = value;

                    this.SendPropertyChanged( "MaxIntermittentOffTempF" );
                }
            }
        }


        public int? MaxIntermittentOffTempC
        {
            get { return _MaxIntermittentOffTempC; }

            private set
            {
                if (_MaxIntermittentOffTempC != value)
                {
                    this.SendPropertyChanging();

                    this._MaxIntermittentOffTempC = value;

                    this.SendPropertyChanged( "MaxIntermittentOffTempC" );
                }
            }
        }


        public int? MaxIntermittentOnTempF
        {
            get { return _MaxIntermittentOnTempF; }

            private set
            {
                if (_MaxIntermittentOnTempF != value)
                {
                    this.SendPropertyChanging();

                    this._MaxIntermittentOnTempF = value;

                    this.SendPropertyChanged( "MaxIntermittentOnTempF" );
                }
            }
        }


        /// <summary>
        /// Drives IsIntermittent: a null here makes the family non-intermittent even when the
        /// Fahrenheit value is set.
        /// </summary>
        public int? MaxIntermittentOnTempC
        {
            get { return _MaxIntermittentOnTempC; }

            private set
            {
                if (_MaxIntermittentOnTempC != value)
                {
                    this.SendPropertyChanging();

                    this._MaxIntermittentOnTempC = value;

                    this.SendPropertyChanged( "MaxIntermittentOnTempC" );
                }
            }
        }


        public double? MaxWattDensityPerFoot
        {
            get { return _MaxWattDensityPerFoot; }

            private set
            {
                if (_MaxWattDensityPerFoot != value)
                {
                    this.SendPropertyChanging();

                    this._MaxWattDensityPerFoot = value;

                    this.SendPropertyChanged( "MaxWattDensityPerFoot" );
                }
            }
        }


        public double? ConductorCoefficient1
        {
            get { return _ConductorCoefficient1; }

            private set
            {
                if (_ConductorCoefficient1 != value)
                {
                    this.SendPropertyChanging();

                    this._ConductorCoefficient1 = value;

                    this.SendPropertyChanged( "ConductorCoefficient1" );
                }
            }
        }


        public double? ConductorCoefficient2
        {
            get { return _ConductorCoefficient2; }

            private set
            {
                if (_ConductorCoefficient2 != value)
                {
                    this.SendPropertyChanging();

                    this._ConductorCoefficient2 = value;

                    this.SendPropertyChanged( "ConductorCoefficient2" );
                }
            }
        }


        public double? ConductorCoefficient3
        {
            get { return _ConductorCoefficient3; }

            private set
            {
                if (_ConductorCoefficient3 != value)
                {
                    this.SendPropertyChanging();

                    this._ConductorCoefficient3 = value;

                    this.SendPropertyChanged( "ConductorCoefficient3" );
                }
            }
        }


        public double? BusWireOhmsPerFootAt68F
        {
            get { return _BusWireOhmsPerFootAt68F; }

            private set
            {
                if (_BusWireOhmsPerFootAt68F != value)
                {
                    this.SendPropertyChanging();

                    this._BusWireOhmsPerFootAt68F = value;

                    this.SendPropertyChanged( "BusWireOhmsPerFootAt68F" );
                }
            }
        }


        public double? BusWireAlphaCoefficient
        {
            get { return _BusWireAlphaCoefficient; }

            private set
            {
                if (_BusWireAlphaCoefficient != value)
                {
                    this.SendPropertyChanging();

                    this._BusWireAlphaCoefficient = value;

                    this.SendPropertyChanged( "BusWireAlphaCoefficient" );
                }
            }
        }


        public double StandardChannelHeight
        {
            get { return _StandardChannelHeight; }

            private set
            {
                if (_StandardChannelHeight != value)
                {
                    this.SendPropertyChanging();

                    this._StandardChannelHeight = value;

                    this.SendPropertyChanged( "StandardChannelHeight" );
                }
            }
        }


        public double? SpiralChannelHeight
        {
            get { return _SpiralChannelHeight; }

            private set
            {
                if (_SpiralChannelHeight != value)
                {
                    this.SendPropertyChanging();

                    this._SpiralChannelHeight = value;

                    this.SendPropertyChanged( "SpiralChannelHeight" );
                }
            }
        }


        public bool IsUSPartNumber
        {
            get { return _IsUSPartNumber; }

            private set
            {
                if (_IsUSPartNumber != value)
                {
                    this.SendPropertyChanging();

                    this._IsUSPartNumber = value;

                    this.SendPropertyChanged( "IsUSPartNumber" );
                }
            }
        }


        public String CatalogFormatArg0
        {
            get { return _CatalogFormatArg0; }

            private set
            {
                if (_CatalogFormatArg0 != value)
                {
                    this.SendPropertyChanging();

                    this._CatalogFormatArg0 = value;

                    this.SendPropertyChanged( "CatalogFormatArg0" );
                }
            }
        }


        /// <summary>
        /// GetCableFamilyCertification reads this flag to prefer a certification that does not
        /// allow organics exposure when several match.
        /// </summary>
        public bool HasOptionFOJ
        {
            get { return _HasOptionFOJ; }

            private set
            {
                if (_HasOptionFOJ != value)
                {
                    this.SendPropertyChanging();

                    this._HasOptionFOJ = value;

                    this.SendPropertyChanged( "HasOptionFOJ" );
                }
            }
        }


        public bool SupportsOrganicsExposure
        {
            get { return _SupportsOrganicsExposure; }

            private set
            {
                if (_SupportsOrganicsExposure != value)
                {
                    this.SendPropertyChanging();

                    this._SupportsOrganicsExposure = value;

                    this.SendPropertyChanged( "SupportsOrganicsExposure" );
                }
            }
        }


        public double MetallicPipeChannelDeratingFactor
        {
            get { return _MetallicPipeChannelDeratingFactor; }

            private set
            {
                if (_MetallicPipeChannelDeratingFactor != value)
                {
                    this.SendPropertyChanging();

                    this._MetallicPipeChannelDeratingFactor = value;

                    this.SendPropertyChanged( "MetallicPipeChannelDeratingFactor" );
                }
            }
        }


        public double? NonMetallicPipeChannelDeratingFactor
        {
            get { return _NonMetallicPipeChannelDeratingFactor; }

            private set
            {
                if (_NonMetallicPipeChannelDeratingFactor != value)
                {
                    this.SendPropertyChanging();

                    this._NonMetallicPipeChannelDeratingFactor = value;

                    this.SendPropertyChanged( "NonMetallicPipeChannelDeratingFactor" );
                }
            }
        }


        public bool IsValidForNonMetallicPipe
        {
            get { return _IsValidForNonMetallicPipe; }

            private set
            {
                if (_IsValidForNonMetallicPipe != value)
                {
                    this.SendPropertyChanging();

                    this._IsValidForNonMetallicPipe = value;

                    this.SendPropertyChanged( "IsValidForNonMetallicPipe" );
                }
            }
        }


        public string DescriptionShort
        {
            get { return _DescriptionShort; }

            private set
            {
                if (_DescriptionShort != value)
                {
                    this.SendPropertyChanging();

                    this._DescriptionShort = value;

                    this.SendPropertyChanged( "DescriptionShort" );
                }
            }
        }


        public double MetallicPipeChannelDeratingFactorTop
        {
            get { return _MetallicPipeChannelDeratingFactorTop; }

            private set
            {
                if (_MetallicPipeChannelDeratingFactorTop != value)
                {
                    this.SendPropertyChanging();

                    this._MetallicPipeChannelDeratingFactorTop = value;

                    this.SendPropertyChanged( "MetallicPipeChannelDeratingFactorTop" );
                }
            }
        }


        public bool Deprecated
        {
            get { return _Deprecated; }

            private set
            {
                if (_Deprecated != value)
                {
                    this.SendPropertyChanging();

                    this._Deprecated = value;

                    this.SendPropertyChanged( "Deprecated" );
                }
            }
        }

        /// <summary>
        /// Nullable, so the setter counts a change to or from null as a change.
        /// </summary>
        public int? NextOrdinalID
        {
            get { return _NextOrdinalID; }

            private set
            {
                if (_NextOrdinalID != value)
                {
                    this.SendPropertyChanging();

                    this._NextOrdinalID = value;

                    this.SendPropertyChanged( "NextOrdinalID" );
                }
            }
        }

        #endregion Properties (tblCOLUMN properties) - those properties reflecting actual table columns

        #region Properties (tblJOINT properties) - properties that support an object model by joining back to linked tables


        /// <summary>
        /// Built on the first read by flattening every certification's compatibility rows, then
        /// cached. Later changes to CableFamilyCertifications do not show until the setter stores
        /// null, which makes the next read rebuild the list.
        /// </summary>
        public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities
        {
            get => _CableFamilyCertificationCompatibilities ?? (_CableFamilyCertificationCompatibilities =
                this.CableFamilyCertifications.SelectMany(o => o.CableFamilyCertificationCompatibilities).ToList());
            set => _CableFamilyCertificationCompatibilities = value;
        }

        #endregion Properties (tblJOINT properties) - properties that support an object model by joining back to linked tables


        /// <summary>
        /// Key for IKeyEntity; it is the same value as CableFamilyID.
        /// </summary>
        public int ID
        {
            get { return CableFamilyID; }
        }
    }
    #endregion Class Table/Property Attributes
}
