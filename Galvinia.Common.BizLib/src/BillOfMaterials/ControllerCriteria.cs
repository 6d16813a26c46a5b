/*
 * Builds the filters used to pick local temperature controllers from the reference catalog for one
 * heating connection. Each constructor passes limits taken from the connection to the base class,
 * then stores the control type and project configuration and calls InitializePredicates. That
 * method fills a dictionary with one predicate per selection result, and ApplicableCriteria lists
 * which of those results apply and in what order. The static GetGenericValidControllers queries
 * controllers by electrical standards agency, and GetCombinedElectronicControllers joins the ECM
 * and non-ECM electronic controller lists. TraceCandidateGroupsIf writes candidate sets grouped by
 * compatibility to the trace output.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// Provides convenience methods for validation and query-related processing for {CatalogPartLocalControl} objects.
    /// </summary>
    public partial class ControllerCriteria : ACatalogPartCriteria
    {

        #region Private Constant Declarations

        /// <summary>
        /// Prefix that the dual-pole and single-pole amp-limit predicates look for at the start of
        /// a catalog number before applying their current limits.
        /// </summary>
        private const string ECM = "ECM";
        /// <summary>
        /// Returned by GetCircuitPhaseTypeDesignator for every configuration except phase-to-phase.
        /// The SinglePoleAmpLimit predicate matches "-SP" separately and does not read this
        /// constant.
        /// </summary>
        private const string PHASE_TO_NEUTRAL_CATALOG_NUMBER_DESIGNATOR = "SP"; // e.g., ECM-1-SP-12-10
        /// <summary>
        /// Returned only for PhaseToPhase. The DualPoleAmpLimit predicate matches "-DP" separately
        /// and does not read this constant.
        /// </summary>
        private const string PHASE_TO_PHASE_CATALOG_NUMBER_DESIGNATOR = "DP"; // e.g., ECM-1-DP-11-30A

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the <see cref="TemperatureControlTypeID"/>
        /// </summary>
        public int TemperatureControlTypeID { get; set; }

        /// <summary>
        /// Quadratic in MaxAmbientTempC, recomputed on every read. At 40 °C: -0.0032814×1600 =
        /// -5.250, -0.10164×40 = -4.066, plus 32.25 gives about 22.93 A. At 15 °C it is about 29.99
        /// A and at 55 °C about 16.73 A. DualPoleAmpLimit uses it only inside the 15–55 °C window.
        /// </summary>
        public double LimitAmpsDP
        {
            get => -0.0032814 * Math.Pow(MaxAmbientTempC, 2) - 0.10164 * MaxAmbientTempC + 32.25;
        }

        public double MaxAmbientTempC
        {
            // Returns the base's MaxAmbientTemp unchanged when it is already metric; otherwise
            // converts the imperial value to Celsius. The quadratic limits and the amp-limit
            // windows are therefore always evaluated in °C, whatever unit the project uses.
            get => IsMetricTemp ? MaxAmbientTemp : MaxAmbientTemp.ConvertImperialToProperUnitOfMeasure(e_TemperatureUnits.Celsius);
        }

        public double LimitAmpsSP
        {
            // Quadratic in MaxAmbientTempC. At 45 °C: -0.032×2025 = -64.8, plus 99, minus 4.2
            // gives 30.0 A. At 50 °C it gives 25.8 A and at 55 °C 20.0 A. SinglePoleAmpLimit uses
            // it only inside the 45–55 °C window.
            get => -0.032 * Math.Pow(MaxAmbientTempC, 2) + 2.2 * MaxAmbientTempC - 4.2;
        }

        /// <summary>
        /// Set by both constructors from the circuit's project.
        /// </summary>
        public ProjectConfiguration ProjectConfiguration { get; set; }
        /// <summary>
        /// Set only by the DesignConnection constructor. An instance built from a
        /// ConnectionOutputDesign keeps the default false.
        /// </summary>
        public bool IsParallelConfiguration { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor which takes a {DesignConnection} as input to determine the criteria for the query below.
        /// </summary>
        public ControllerCriteria(DesignConnection designConnection) :
            base(designConnection.Connection
                    , designConnection.SelectedCableFamily
                    , (int)Math.Ceiling(designConnection.Connection.Segments.Max(s => s.DesignSegment.MaxPipeTemp))
                    , designConnection.Connection.Segments.All(s => s.DesignSegment.CanUsePowerOutputLimitedTerminator.IsTrue())
                    , (int)Math.Ceiling(designConnection.DesignHeaterSets.Max(dhs => dhs.CurrentTOW ?? dhs.MaximumCurrent)))
        {
            // The base call above takes the ceiling of the largest segment MaxPipeTemp, and the
            // ceiling of the largest heater-set current, using CurrentTOW and falling back to
            // MaximumCurrent. For example, currents 2.3 and 4.1 give 5. Max throws if the
            // connection has no segments or no heater sets.
            TemperatureControlTypeID = designConnection.Connection.Circuit.TemperatureControlType.ID;
            ProjectConfiguration = designConnection.Connection.Circuit.Project.ProjectConfiguration;
            IsParallelConfiguration = designConnection.Connection.IsParallelHeater;
            // The predicates capture this and read properties only when they are invoked, so
            // values changed after construction still affect the results.
            InitializePredicates();
        }

        /// <summary>
        /// Constructor which takes a {ConnectionOutputDesign} as input to determine the criteria for the query below
        /// </summary>
        public ControllerCriteria(ConnectionOutputDesign cxnOutput, CableFamily cableFamily) :
            base(cxnOutput.Connection
                , cableFamily
                , (int)Math.Ceiling(cxnOutput.SegmentOutputDesigns.Max(s => s.Value.Calculations.MaxPipeTemp))
                , true // hardcode "true" here because customer wants to order parts based on what was designed with, not based on whether a j-box is necessary.
                , (int)Math.Ceiling(cxnOutput.GetHeaterSetOutputDesigns().Max(hsod => hsod.CurrentTOW ?? hsod.MaximumCurrent)))
        {
            // The fourth base argument is fixed to true here instead of being derived from the
            // segments.
            TemperatureControlTypeID = cxnOutput.Connection.Circuit.TemperatureControlType.ID;
            ProjectConfiguration = cxnOutput.Connection.Circuit.Project.ProjectConfiguration;
            // IsParallelConfiguration is not assigned on this path.
            InitializePredicates();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Provides a list of all applicable criteria which could "eliminate" completely into a result.
        /// </summary>
        public IEnumerable<e_DesignControllerSelectionResult> ApplicableCriteria
        {
            // An iterator, so the sequence is rebuilt on every enumeration and reflects the
            // current TemperatureControlTypeID. It yields ten results, or nine when the control
            // type is ambient. Callers get them in this order, and each one has a matching key in
            // CriteriaPredicates.
            get
            {
                yield return e_DesignControllerSelectionResult.IsCompatible;

                // The stored integer ID is cast to e_TemperatureControl. For ambient control types
                // the pipe exposure check is left out of the list.
                if (!DomainObjects.DataObjects.TemperatureControlType.IsAmbient((e_TemperatureControl)TemperatureControlTypeID))
                    yield return e_DesignControllerSelectionResult.PipeExposureTemperature;

                yield return e_DesignControllerSelectionResult.MinimumAmbientTemperature;
                yield return e_DesignControllerSelectionResult.MaximumAmbientTemperature;
                yield return e_DesignControllerSelectionResult.TRating;
                yield return e_DesignControllerSelectionResult.Voltage;
                yield return e_DesignControllerSelectionResult.TemperatureControlRange;
                yield return e_DesignControllerSelectionResult.MeetsMaintenanceTempRequirements;
                yield return e_DesignControllerSelectionResult.DualPoleAmpLimit;
                yield return e_DesignControllerSelectionResult.SinglePoleAmpLimit;
            }
        }

        /// <summary>
        /// Determines the phase type designator to look for in a controller catalog number.
        /// </summary>
        public string GetCircuitPhaseTypeDesignator(e_CircuitConfiguration circuitConfiguration)
        {
            // Only PhaseToPhase gets the dual-pole designator. Every other enum value, including
            // ones added later, falls through to the single-pole one.
            if (circuitConfiguration == e_CircuitConfiguration.PhaseToPhase)
                return PHASE_TO_PHASE_CATALOG_NUMBER_DESIGNATOR;

            return PHASE_TO_NEUTRAL_CATALOG_NUMBER_DESIGNATOR;
        }

        /// <summary>
        /// Returns a list of {SelectableCatalogPart}, each of which holds a {CatalogPart} for e-100X-1 or ECM Controllers that
        /// finds the valid controller based on electrical standards agency.
        /// </summary>
        public static IList<SelectableCatalogPart> GetGenericValidControllers(IReferenceDataStore referenceDataStore,
                                                                                e_CatalogPartControlType eControlType,
                                                                                Project project)
        {
            // Unpacks the agency ID and the metric flag from the project. A null project, or a
            // project without an agency or unit, throws here.
            return GetGenericValidControllers(referenceDataStore, eControlType, project.ElectricalStandardsAgency.ID, project.Unit.GeneralMetric);
        }

        /// <summary>
        /// Returns a list of {SelectableCatalogPart}, each of which holds a {CatalogPart} for e-100X-1 or ECM Controllers that
        /// finds the valid controller based on electrical standards agency.
        /// </summary>
        public static IList<SelectableCatalogPart> GetGenericValidControllers(IReferenceDataStore referenceDataStore,
                                                                    e_CatalogPartControlType eControlType,
                                                                    int electricalStandardsAgencyID,
                                                                    bool isMetricTemp)
        {
            // Kept as IQueryable, so nothing runs against the store until ToList below.
            IQueryable<Compatibility> compatibleControllers = referenceDataStore.Compatibilities.Where(c => c.ElectricalStandardsAgencyID == electricalStandardsAgencyID);

            // Joins compatibilities to local controls through the control group's compatibility
            // entry, then keeps the requested control type. A part passes the unit test when its
            // operating-temperature unit matches isMetricTemp or is unset. The HasValue test is
            // needed because comparing a null bool? with == yields false.
            IQueryable<CatalogPartLocalControl> filteredLocalControls = compatibleControllers
                                                                                .Join(referenceDataStore.CatalogPartLocalControls,
                                                                                        c => c.CompatibilityEntryID,
                                                                                        lc => lc.CatalogPartLocalControlGroup.CompatibilityEntryID,
                                                                                        (c, lc) => new { c, lc })
                                                                                .Where(pair => pair.lc.CatalogPartLocalControlGroup.CatalogPartControlType.ID == (int)eControlType
                                                                                                && (pair.lc.IsOperatingTemperatureMetric == isMetricTemp || !pair.lc.IsOperatingTemperatureMetric.HasValue))
                                                                                .Select(pair => pair.lc);

            // Distinct removes a control that was reached through several matching compatibility
            // rows. Each survivor is then wrapped through DefaultSelectableCatalogPart.
            return filteredLocalControls.Distinct().Select(lc => lc.CatalogPart.DefaultSelectableCatalogPart(referenceDataStore, null)).ToList();
        }

        /// <summary>
        /// Returns a list of {SelectableCatalogPart}, each of which holds a CatalogPart for e-100X-1 or ECM Controllers that meet the following criteria:
        /// 
        ///     (a) have an electrical standard that falls in line with the project configuration
        ///     (b) have a Pipe Exposure Temperature that is above or equal to the maximum exposure temperature of the segments of the given connection.
        ///     (c) have an Operating Temperature Minimum that is above or equal to the minimum ambient temperature specified by the user.
        ///     (d) have an Operating Temperature Maximum that is below or equal to the maximum ambient temperature specified by the user.
        ///     (e) have a T-Rating that is below or equal to the tAutoIgnition of the connection.
        ///     (f) can support the user specified circuit voltage 
        ///     (g) can support the amperage of the circuit (either standalone or in combination with the switch rating)
        /// </summary>
        public List<SelectableCatalogPart> GetCombinedElectronicControllers(IReferenceDataStore referenceDataStore,
                                                                        e_CircuitConfiguration circuitConfiguration,
                                                                        double voltage,
                                                                        out e_DesignControllerSelectionResult? eEliminatingCriterion,
                                                                        bool bTraceOutput = false)
        {

            // Determine the proper phase type designator depending on the connection's phase type
            var phaseType = GetCircuitPhaseTypeDesignator(circuitConfiguration);
            // The ECM query gets the phase designator so it can pick the SP or DP variants. The
            // non-ECM query gets none.
            e_DesignControllerSelectionResult? ecmDpdVoltageFilter;
            var ecmControllersDpd = GetValidECMControllers(referenceDataStore, e_CatalogPartControlType.Electronic, voltage, out ecmDpdVoltageFilter, phaseType, false);

            e_DesignControllerSelectionResult? e_100XVoltageFilter;
            var e100XControllers = GetValidNonECMControllers(referenceDataStore, e_CatalogPartControlType.Electronic, voltage, out e_100XVoltageFilter, false);

            // The eliminating criterion reported to the caller is taken from the non-ECM query's
            // out value. ecmDpdVoltageFilter is not passed on.
            eEliminatingCriterion = e_100XVoltageFilter;

            // This is the same list object the ECM query returned, not a copy, so AddRange
            // modifies it. ECM parts come first, followed by the non-ECM parts.
            var candidateControllers = ecmControllersDpd;
            candidateControllers.AddRange(e100XControllers);

            return candidateControllers;
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Gets or sets the method to be applied for each criteria within validation calculations for {CatalogPartLocalControl}.
        /// </summary>
        private Dictionary<e_DesignControllerSelectionResult, Predicate<CatalogPartLocalControl>> CriteriaPredicates { get; set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes the criteria predicates indexed by each possible eliminating criterion
        /// </summary>
        private void InitializePredicates()
        {

            // Rebuilt from scratch on each call. Indexer assignment means a repeated key replaces
            // the earlier predicate instead of throwing.
            CriteriaPredicates = new Dictionary<e_DesignControllerSelectionResult, Predicate<CatalogPartLocalControl>>();

            // Passes when any certification compatibility of the part carries the same
            // ElectricalStandardsClassID as this criteria object.
            CriteriaPredicates[e_DesignControllerSelectionResult.IsCompatible] = c => c.CatalogPart.CatalogPartCertificationCompatibilities
                                                                                        .Any(cpcc => cpcc.ElectricalStandardsClassID == ElectricalStandardsClassID);

            // IsMetricTemp selects the °C or °F column. A part with no limit in that column
            // passes; otherwise the connection's MaxExposureTemp must not exceed the limit. For
            // example, 120 against a limit of 150 passes.
            CriteriaPredicates[e_DesignControllerSelectionResult.PipeExposureTemperature] = c => (IsMetricTemp ? c.CatalogPart.MaxPipeExposureTempC : c.CatalogPart.MaxPipeExposureTempF)
                                                                  == null ||
                                                                 MaxExposureTemp <= (IsMetricTemp ? c.CatalogPart.MaxPipeExposureTempC : c.CatalogPart.MaxPipeExposureTempF);


            // The part's lower ambient bound must be at or below the user's minimum ambient
            // temperature. A null bound passes.
            CriteriaPredicates[e_DesignControllerSelectionResult.MinimumAmbientTemperature] = c => (IsMetricTemp ? c.CatalogPart.MinAmbientTempRangeC : c.CatalogPart.MinAmbientTempRangeF)
                                                                  == null ||
                                                                  MinAmbientTemp >= (IsMetricTemp ? c.CatalogPart.MinAmbientTempRangeC : c.CatalogPart.MinAmbientTempRangeF);


            // The user's maximum ambient temperature must not exceed the part's upper ambient
            // bound. A null bound passes.
            CriteriaPredicates[e_DesignControllerSelectionResult.MaximumAmbientTemperature] = c => (IsMetricTemp ? c.CatalogPart.MaxAmbientTempRangeC : c.CatalogPart.MaxAmbientTempRangeF)
                                                                  == null ||
                                                                  MaxAmbientTemp <= (IsMetricTemp ? c.CatalogPart.MaxAmbientTempRangeC : c.CatalogPart.MaxAmbientTempRangeF);


            // Parts that are not ambient-dependent for T-rating pass, as do all parts when
            // AutoIgnitionTemp is null. Otherwise the tiers are tried in order T4, T5, T6. The
            // first tier whose auto-ignition threshold is met and whose rating is non-null
            // decides, by requiring MaxAmbientTemp to be at or below that rating. If no tier
            // qualifies, the part fails, because the T6 branch joins all its tests with &&.
            CriteriaPredicates[e_DesignControllerSelectionResult.TRating] = c => !(c.CatalogPart.AmbientDependentForTRating && AutoIgnitionTemp != null)
                                                                 || (AutoIgnitionTemp >= T4_AutoIgnitionTemp && (IsMetricTemp ? c.CatalogPart.MaxAmbientT4RatingC : c.CatalogPart.MaxAmbientT4RatingF) != null ? MaxAmbientTemp <= (IsMetricTemp ? c.CatalogPart.MaxAmbientT4RatingC : c.CatalogPart.MaxAmbientT4RatingF) :
                                                                     AutoIgnitionTemp >= T5_AutoIgnitionTemp && (IsMetricTemp ? c.CatalogPart.MaxAmbientT5RatingC : c.CatalogPart.MaxAmbientT5RatingF) != null ? MaxAmbientTemp <= (IsMetricTemp ? c.CatalogPart.MaxAmbientT5RatingC : c.CatalogPart.MaxAmbientT5RatingF) :
                                                                     AutoIgnitionTemp >= T6_AutoIgnitionTemp && (IsMetricTemp ? c.CatalogPart.MaxAmbientT6RatingC : c.CatalogPart.MaxAmbientT6RatingF) != null && MaxAmbientTemp <= (IsMetricTemp ? c.CatalogPart.MaxAmbientT6RatingC : c.CatalogPart.MaxAmbientT6RatingF));



            // A MaxVoltage of 0 means the part sets no limit. With no switch ratings the switch
            // test passes. Otherwise the voltage must not exceed the highest switch rating
            // voltage. For example, 240 V against a MaxVoltage of 277 and switch ratings of 120
            // and 277 passes.
            CriteriaPredicates[e_DesignControllerSelectionResult.Voltage] = c => (c.CatalogPart.CatalogPartLocalControl.MaxVoltage == 0 || UserSpecifiedVoltage <= c.CatalogPart.CatalogPartLocalControl.MaxVoltage)
                                                                                                                && (!c.CatalogPartControlSwitchRatings.Any() || // the c.CatalogPartControlSwitchRatings.Any() check in this expression checks only if a switch is configured or not.. if it's NOT then we don't care about the switch ratings at all; just pass.
                                                                                                                        UserSpecifiedVoltage <= c.CatalogPartControlSwitchRatings.Max(rating => rating.SwitchRatingVoltage)); // b/c int is max value possible for voltage, this is both "paranoid" and sanity check in one.


            // Despite its key, this predicate checks current in three steps. First, the optional
            // MaxCurrentRatingAmps. Second, a switch amperage. When switch ratings exist, this is
            // the amperage of the lowest-voltage rating at or above the user voltage; for example,
            // ratings (120 V, 30 A) and (277 V, 20 A) at 240 V give 20 A. When there are none, the
            // max-ambient ratings that cover MaxAmbientTemp are used, ordered by their °C column.
            // When no rating qualifies, the limit is 0. Third, a current-dependent T-rating tier
            // chain that works like TRating.
            CriteriaPredicates[e_DesignControllerSelectionResult.TemperatureControlRange] = c => (c.CatalogPart.MaxCurrentRatingAmps == null || MaxCurrent <= c.CatalogPart.MaxCurrentRatingAmps.Value)
                                                                                         && MaxCurrent <= (!c.CatalogPartControlSwitchRatings.Any()
                                                                                                ? (!c.CatalogPartControlMaxAmbientSwitchRatings.Any()
                                                                                                        ? 0
                                                                                                        : c.CatalogPartControlMaxAmbientSwitchRatings
                                                                                                            .Where(rating => (IsMetricTemp ? rating.SwitchRatingMaxAmbientTempC : rating.SwitchRatingMaxAmbientTempF) >= MaxAmbientTemp)
                                                                                                            .OrderBy(rating => rating.SwitchRatingMaxAmbientTempC)
                                                                                                            .Select(rating => (int?)rating.SwitchRatingAmperage)
                                                                                                            .FirstOrDefault() ?? 0)
                                                                                                : c.CatalogPartControlSwitchRatings
                                                                                                    .Where(rating => rating.SwitchRatingVoltage >= UserSpecifiedVoltage)
                                                                                                    .OrderBy(rating => rating.SwitchRatingVoltage)
                                                                                                    .Select(rating => (int?)rating.SwitchRatingAmperage)
                                                                                                    .FirstOrDefault() ?? 0)
                                                                                         && (!(c.CatalogPart.CurrentDependentForTRating && AutoIgnitionTemp != null)
                                                                                             || (AutoIgnitionTemp >= T4_AutoIgnitionTemp && c.CatalogPart.MaxCurrentT4RatingAmps != null ? MaxCurrent <= c.CatalogPart.MaxCurrentT4RatingAmps :
                                                                                                 AutoIgnitionTemp >= T5_AutoIgnitionTemp && c.CatalogPart.MaxCurrentT5RatingAmps != null ? MaxCurrent <= c.CatalogPart.MaxCurrentT5RatingAmps :
                                                                                                 AutoIgnitionTemp >= T6_AutoIgnitionTemp && c.CatalogPart.MaxCurrentT6RatingAmps != null && MaxCurrent <= c.CatalogPart.MaxCurrentT6RatingAmps));


            // Passes when MaintenanceTemp lies within the control's min and max control
            // temperatures, in the unit chosen by IsMetricTemp. Either bound is skipped when it is
            // null.
            CriteriaPredicates[e_DesignControllerSelectionResult.MeetsMaintenanceTempRequirements] = c => ((!IsMetricTemp ? c.MinControlTempF : c.MinControlTempC) == null || (MaintenanceTemp >= (IsMetricTemp ? c.MinControlTempC : c.MinControlTempF))) &&
                                                                                                           ((!IsMetricTemp ? c.MaxControlTempF : c.MaxControlTempC) == null || (MaintenanceTemp <= (IsMetricTemp ? c.MaxControlTempC : c.MaxControlTempF)));

            // Applies only to ECM catalog numbers containing "-DP", and only when the ambient
            // temperature lies between 15 and 55 °C inclusive. Other parts, and all temperatures
            // outside that window, pass. Inside it, MaxCurrent must be strictly below LimitAmpsDP.
            // At 40 °C the limit is about 22.93 A, so 22 A passes and 23 A fails.
            CriteriaPredicates[e_DesignControllerSelectionResult.DualPoleAmpLimit] = c => !c.CatalogNumber.StartsWith(ECM) ||
                                                                                              !c.CatalogNumber.Contains("-DP") ||
                                                                                              this.MaxAmbientTempC < 15 ||
                                                                                              this.MaxAmbientTempC > 55 ||
                                                                                              this.MaxCurrent < this.LimitAmpsDP;
            // Same shape for "-SP" ECM parts, with a 45–55 °C window. At 50 °C LimitAmpsSP is 25.8
            // A, so 25 A passes and 26 A fails.
            CriteriaPredicates[e_DesignControllerSelectionResult.SinglePoleAmpLimit] = c => !c.CatalogNumber.StartsWith(ECM) ||
                                                                                              !c.CatalogNumber.Contains("-SP") ||
                                                                                              this.MaxAmbientTempC < 45 ||
                                                                                              this.MaxAmbientTempC > 55 ||
                                                                                              this.MaxCurrent < LimitAmpsSP;
        }

        #endregion

        #region Private Structs

        /// <summary>
        /// Used to uniquely identify candidate catalog parts
        /// </summary>
        [DebuggerDisplay("CandidateCatalogPart: CompatibilityID = {CompatibilityID}, CatalogPartID = {CatalogPartID}")]
        private struct CandidateCatalogPart : IEquatable<CandidateCatalogPart>
        {
            /// <summary>
            /// Identity is the pair CompatibilityID and CatalogPartID. CatalogNumber is carried
            /// along for display only.
            /// </summary>
            private readonly int _CompatibilityID;
            private readonly int _CatalogPartID;
            private readonly string _CatalogNumber;

            public int CompatibilityID { get { return _CompatibilityID; } }
            public int CatalogPartID { get { return _CatalogPartID; } }
            public string CatalogNumber { get { return _CatalogNumber; } }

            public CandidateCatalogPart(int iCompatibilityID, int iCatalogPartID, string sCatalogNumber)
            {
                _CompatibilityID = iCompatibilityID;
                _CatalogPartID = iCatalogPartID;
                _CatalogNumber = sCatalogNumber;
            }

            #region Operators

            /// <summary>
            /// Both operators go through Equals, so they share its rule of ignoring CatalogNumber.
            /// </summary>
            public static bool operator ==(CandidateCatalogPart a, CandidateCatalogPart b) { return a.Equals(b); }
            public static bool operator !=(CandidateCatalogPart a, CandidateCatalogPart b) { return !(a == b); }
            /// <summary>
            /// Returns false for null or for any other type before unboxing.
            /// </summary>
            public override bool Equals(object obj) { return (obj is CandidateCatalogPart) && this.Equals((CandidateCatalogPart)obj); }

            #endregion

            #region IEquatable Implementation

            /// <summary>
            /// Two candidates with the same IDs but different catalog numbers count as equal, so a
            /// HashSet keeps only one of them.
            /// </summary>
            public bool Equals(CandidateCatalogPart other) { return this.CompatibilityID == other.CompatibilityID && this.CatalogPartID == other.CatalogPartID; }
            /// <summary>
            /// XOR of the two IDs. Swapped pairs such as (1,2) and (2,1) both hash to 3, and (5,5)
            /// hashes to 0. Equals still tells such pairs apart.
            /// </summary>
            public override int GetHashCode() { return CompatibilityID.GetHashCode() ^ this.CatalogPartID.GetHashCode(); }

            #endregion
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Outputs the complete contents of the provided set
        /// </summary>
        [Conditional("TRACE")]
        private static void TraceCandidateGroupsIf(bool bTraceOutput, IReferenceDataStore referenceDataStore, HashSet<CandidateCatalogPart> setCandidates, e_DesignControllerSelectionResult eCriteria)
        {

            // The Conditional attribute removes calls to this method unless TRACE is defined where
            // the call is compiled. Even when it runs, nothing is written unless bTraceOutput is
            // true.
            if (!bTraceOutput) { return; }

            // Joins the in-memory candidate set back to compatibilities and local controls, lists
            // default compatibilities first, and groups the controls under their Compatibility. A
            // part linked to several local controls appears once for each.
            var candidateGroups = from candidate in setCandidates
                                  join comp in referenceDataStore.Compatibilities on candidate.CompatibilityID equals comp.CompatibilityID
                                  join lc in referenceDataStore.CatalogPartLocalControls on candidate.CatalogPartID equals lc.CatalogPart.ID
                                  orderby comp.IsDefault descending, comp.CompatibilityID, lc.MaxControlTempC
                                  group lc by comp; // {Compatibility} + IEnumerable {CatalogPartLocalControl}


            // Count() runs the grouping query once here, and the foreach below runs it again.
            TraceHelper.WriteLine(DebugMessageCategory.VerboseOutput, "Applying {0} ==> Candidate Results (Groups = {1}, Parts = {2})", eCriteria, candidateGroups.Count(), setCandidates.Count);
            // Indentation is paired with the Unindent after the loop, so the group lines nest
            // under this header.
            Trace.Indent();

            foreach (var g in candidateGroups)
            {
                // Writes one line per compatibility group: the entry name, the number of controls,
                // and their catalog numbers joined with commas.
                TraceHelper.WriteLine(DebugMessageCategory.VerboseOutput, "{0} (Count = {1}): {2}", g.Key.CompatibilityEntry.EntryName, g.Count(), string.Join(", ", g.Select(lc => lc.CatalogNumber).ToArray()));
            }

            // Restores the indent level so later trace output is not shifted.
            Trace.Unindent();
        }
        #endregion
    }
}
