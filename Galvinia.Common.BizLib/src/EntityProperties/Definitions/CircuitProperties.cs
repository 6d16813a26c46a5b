/*
 * Builds the field catalogue for circuits: for each Circuit member it yields a searchable property
 * that ties the member's expression to a length or unit setting, to its option sources where it
 * has a list, and to a chain of validators. The properties fall into boolean, text, unit and list
 * sequences that the base AEntityProperties class reads. Each getter is an iterator, so its
 * validators and option sources are created again on every enumeration. List members get a
 * per-circuit source, mostly narrowed by the circuit's project, class or division or zone, and a
 * project-wide source used for searching. Many validators read other members of the same circuit,
 * and the IsHTSX480VCable rule is checked from Voltage, ElectricalStandardsClass and
 * ElectricalStandardsDivisionOrZone alike, so a change to any of the three can turn that check on
 * or off.
 */
namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Linq.Expressions;

    using Galvinia.Common.BizLib.EntityValidation;
    using Galvinia.Common.Base;
    using Galvinia.Common.Base.Units;
    using Galvinia.Common.DomainObjects;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.Resources;

    /// <summary>
    /// Property catalogue for Circuit: each yielded SearchableProperty binds one member to its
    /// unit, its option list and its validators. One shared instance serves every caller through
    /// Default, so nothing here may hold per-circuit state.
    /// </summary>
    public sealed class CircuitProperties : AEntityProperties<Circuit>
    {
        #region [Methods]

        /// <summary>
        /// Reads only the agency from the project. For any agency other than the two named below,
        /// the method returns the very sequence it was given, not a filtered copy. The per-circuit
        /// breaker source passes the table it receives. The project-wide source passes the default
        /// reference store's breaker types.
        /// </summary>
        private static IEnumerable<CircuitBreakerType> CircuitBreakerTypeDataSource(Project project, IEnumerable<CircuitBreakerType> cbts)
        {
            // The power-limiting breaker type is hidden only for the two agencies listed here.
            // Every other agency gets the full table unchanged.
            bool isInCustomerAgency = project.ElectricalStandardsAgency.EnumValue.ValueIn(e_ElectricalStandardsAgency.InCustAgency, e_ElectricalStandardsAgency.ProdProcCanada);
            // This is a lazy Where, so the agency is checked when the sequence is built and the
            // breaker table is read each time it is enumerated.
            return isInCustomerAgency ? cbts.Where(cbt => cbt.EnumValue != e_CircuitBreakerType.PowerLimiting) : cbts;
        }

        /// <summary>
        /// Has three callers: the per-circuit option source for ElectricalStandardsGroup, the
        /// project-wide source, which runs it for each active circuit, and the required-check,
        /// which passes null for the table. A group qualifies when at least one of its cable-family
        /// certification compatibilities carries the circuit's current division or zone ID.
        /// Example: with division or zone ID 7, a group whose compatibilities hold IDs 3 and 7 is
        /// offered, and a group that holds only 3 is not. The class is read from the circuit
        /// itself, so the circuit must have one set before this runs.
        /// </summary>
        private static IEnumerable<ElectricalStandardsGroup> ElectricalStandardsGroupDataSource(Circuit circuit, IEnumerable<ElectricalStandardsGroup> esgTable)
        {
            // With no division or zone chosen, or one with ID 0, no group is offered. The
            // required-check on ElectricalStandardsGroup calls this method, so an empty result
            // here also makes the group optional.
            if (circuit.ElectricalStandardsDivisionOrZone == null || circuit.ElectricalStandardsDivisionOrZone.ID == 0) return Enumerable.Empty<ElectricalStandardsGroup>();

            // The esgTable argument is never read; the options come from the circuit's own class.
            // This is why the required-check can pass null for the table.
            return circuit.ElectricalStandardsClass.ElectricalStandardsGroups
                .Where(esg => esg.CableFamilyCertificationCompatibilities.Any(cfcc => cfcc.ElectricalStandardsDivisionOrZoneID == circuit.ElectricalStandardsDivisionOrZone?.ID));
        }

        /// <summary>
        /// The per-circuit source passes the factory's table. The project-wide source calls this
        /// once for each active circuit. AsQueryable wraps the sequence so that the queryable
        /// extension GetUnitCompatibleProcessFluids can be applied. The unit passed is the
        /// circuit's project unit, so two circuits in the same project get the same list.
        /// </summary>
        private static IEnumerable<ProcessFluid> ProcessFluidDataSource(Circuit circuit, IEnumerable<ProcessFluid> pfTable)
        {
            // Only fluids compatible with the project's unit setting are offered, sorted by name
            // so the list order stays fixed for the user.
            return pfTable.AsQueryable().GetUnitCompatibleProcessFluids(circuit.Project.Unit).OrderBy(pf => pf.ProcessFluidName);
        }

        #region [Tables/Lists]

        /// <summary>
        /// Both the per-circuit and the project-wide analysis type sources go through this method,
        /// so editing and searching offer the same active-only set.
        /// </summary>
        private static IEnumerable<AnalysisType> AnalysisTypeDataSource(Project project, IEnumerable<AnalysisType> aTable)
        {
            // Inactive analysis types never appear in the option list. A circuit that already
            // holds one keeps it, because nothing here checks the current value against this
            // filter.
            return aTable.Where(a => a.IsActive);
        }

        #endregion

        #endregion

        #region [SearchableProperty]

        /// <summary>
        /// Yields the two boolean members. AllowSpiraling is given no validator.
        /// AllHeaterSetsOnSingleBreaker is given two conditional checks, combined into one compound
        /// validator.
        /// </summary>
        protected override IEnumerable<SearchableProperty<Circuit>> BooleanProperties
        {
            // As an iterator, this getter runs its body again for every enumeration and creates
            // new validator delegates each time. The delegates receive the circuit as an argument,
            // so the shared instance keeps no circuit data between calls.
            get
            {
                // With no validator argument, any value of AllowSpiraling is accepted.
                yield return PropertyFactory.BooleanProperty(c => c.AllowSpiraling);
                // Both checks fail only when AllHeaterSetsOnSingleBreaker is true. They apply only
                // while their condition holds, so the flag is rejected for power-parallel circuits
                // and for any circuit with a power-spliced connection. They have separate messages
                // so the user sees which rule fired.
                yield return PropertyFactory.BooleanProperty(c => c.AllHeaterSetsOnSingleBreaker, ValidatorFactory.MakeCompoundValidator(
                                                             ValidatorFactory.MakeConditionalValidator(c => c.IsPowerParallel,
                                                                                                       (circuit, value, context) =>
                                                                                                       {
                                                                                                           // Here a true flag is the failing state: the result
                                                                                                           // is the flag itself, so true reports the
                                                                                                           // power-parallel message.
                                                                                                           bool result = circuit.AllHeaterSetsOnSingleBreaker;
                                                                                                           // The resource text is fixed: no circuit values are
                                                                                                           // formatted into it.
                                                                                                           string validationMessage = ExternalMessages.UI_Validation_Circuit_AllHeaterSetsOnSingleBreaker_PowerParallelBreakers;

                                                                                                           // The result is built straight from the stored flag
                                                                                                           // and the message. The value argument of the lambda
                                                                                                           // is not read.
                                                                                                           return new ValidationResult(result, validationMessage);
                                                                                                       }),
                                                             ValidatorFactory.MakeConditionalValidator(c => c.Connections.Any(cxn => cxn.HasPowerSplice),
                                                                                                       (circuit, value, context) =>
                                                                                                       {
                                                                                                           // As above, a true flag with a power splice reports
                                                                                                           // the splice message.
                                                                                                           bool result = circuit.AllHeaterSetsOnSingleBreaker;
                                                                                                           // A separate resource from the power-parallel case.
                                                                                                           // When a circuit is both power-parallel and has a
                                                                                                           // power-spliced connection, both conditional checks
                                                                                                           // run against the same flag.
                                                                                                           string validationMessage = ExternalMessages.UI_Validation_Circuit_AllHeaterSetsOnSingleBreaker_CannotUsePowerSplice;

                                                                                                           // Built in the same way as the power-parallel result
                                                                                                           // above, so the two checks differ only in their
                                                                                                           // condition and their message.
                                                                                                           return new ValidationResult(result, validationMessage);
                                                                                                       })));
            }
        }

        /// <summary>
        /// Yields the three text members, each capped at 50 characters. Only CircuitName has a
        /// validator.
        /// </summary>
        protected override IEnumerable<SearchableTextProperty<Circuit>> TextProperties
        {
            // The order of the yields sets the order in which the base class receives the text
            // properties.
            get
            {
                // Name is capped at 50 characters and must not be empty. Duplicates are allowed
                // only while the circuit is flagged as a conflict entity, so two copies can
                // coexist during conflict resolution.
                yield return PropertyFactory.TextProperty(c => c.CircuitName, 50,
                                                          ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotEmpty,
                                                                                                 (circuit, name, context) =>
                                                                                                 {
                                                                                                     // Because || short-circuits, IsCircuitNameUnique is
                                                                                                     // read only when the circuit is not a conflict
                                                                                                     // entity. The name argument is not read here: the
                                                                                                     // check uses the circuit's uniqueness flag.
                                                                                                     bool result = circuit.IsConflictEntity || circuit.IsCircuitNameUnique;
                                                                                                     // The message is looked up on every run, whether or
                                                                                                     // not the name passes. It carries no arguments.
                                                                                                     string message = ExternalMessages.UI_Validation_Circuit_DuplicateName;

                                                                                                     // A true result means the name is either unique or
                                                                                                     // belongs to a conflict entity. A false result
                                                                                                     // carries the duplicate-name message.
                                                                                                     return new ValidationResult(result, message);
                                                                                                 }));

                // With ValidatorType.None, an empty value or a value that repeats another
                // circuit's is accepted. Only the 50-character cap applies.
                yield return PropertyFactory.TextProperty(c => c.CustomerCircuitNumber, 50, ValidatorType.None);

                // Same settings as CustomerCircuitNumber: capped at 50 characters, with no content
                // checks.
                yield return PropertyFactory.TextProperty(c => c.ExternalReferenceNumber, 50, ValidatorType.None);
            }
        }

        /// <summary>
        /// Yields the numeric members. Where a call gives NumberType and UnitType, the member is
        /// fixed to that number kind and unit. AmbientSensingSetpoint, ControlLimitedSetpoint,
        /// MaintenanceTemp and CoolDownInitialTemp use the shorter factory overloads instead.
        /// </summary>
        protected override IEnumerable<SearchableUnitProperty<Circuit>> UnitProperties
        {
            // Several validators below compare one temperature against another member of the same
            // circuit. Changing MaintenanceTemp can therefore decide the outcome of checks on
            // ControlLimitedSetpoint, AutoignitionTemp and HeatUpFinalTemp.
            get
            {
                // Voltage must be a positive integer. The cable check runs only once the circuit
                // has a connection, because the rule is decided by the first connection's cable.
                yield return PropertyFactory.UnitProperty(c => c.Voltage, NumberType.Integer, UnitType.VoltageAC,
                                                          ValidatorFactory.MakeCompoundValidator(ValidatorFactory.MakeValidator(ValidatorType.GreaterThanZero),
                                                                                                 ValidatorFactory.MakeConditionalValidator(c => c.Connections.Any(),
                                                                                                                                           (circuit, value, context) =>
                                                                                                                                           {
                                                                                                                                               // Only the first connection is checked; any further
                                                                                                                                               // connections are never tested against the cable
                                                                                                                                               // rule.
                                                                                                                                               var connection = circuit.Connections?.FirstOrDefault();

                                                                                                                                               // The class and the division or zone are read from
                                                                                                                                               // the circuit as they stand. Either may be null, and
                                                                                                                                               // both are handed unchanged to
                                                                                                                                               // AreHTSX480VRulesValidForElectricalStandards.
                                                                                                                                               var esc = circuit.ElectricalStandardsClass;
                                                                                                                                               // Only the division or zone is passed here, not the
                                                                                                                                               // group. The group plays no part in this cable rule.
                                                                                                                                               var esdz = circuit.ElectricalStandardsDivisionOrZone;

                                                                                                                                               // With no connection the ?? makes the flag false, so
                                                                                                                                               // the check passes.
                                                                                                                                               var isHTSX480V = connection?.IsHTSX480VCable(circuit.Voltage) ?? false;
                                                                                                                                               // The isHTSX480V in the second operand is redundant,
                                                                                                                                               // since that branch is reached only when it is true.
                                                                                                                                               // Written out, the rule is: if the cable is not that
                                                                                                                                               // cable, pass; otherwise the electrical standards
                                                                                                                                               // decide.
                                                                                                                                               var result = !isHTSX480V || (isHTSX480V && connection.AreHTSX480VRulesValidForElectricalStandards(esc, esdz));

                                                                                                                                               // Passing cases return ValidationResult.Success
                                                                                                                                               // rather than building a result that carries a
                                                                                                                                               // message.
                                                                                                                                               if (result) return ValidationResult.Success;

                                                                                                                                               // string.Format is called with no arguments, so the
                                                                                                                                               // resource text is treated as a format string. That
                                                                                                                                               // text must not hold any unescaped braces.
                                                                                                                                               var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Circuit_HTSX_480V_Invalid_For_NEC_ClassIDiv1);

                                                                                                                                               // The result is always false here, because every
                                                                                                                                               // true result has already returned above.
                                                                                                                                               return new ValidationResult(result, message);
                                                                                                                                           })));
                // GreaterThanZero rejects 0 and any negative size. An integer of at least 1, in
                // current units, is required.
                yield return PropertyFactory.UnitProperty(c => c.CircuitBreakerSize, NumberType.Integer, UnitType.Current,
                                                          ValidatorType.GreaterThanZero);

                // Uses the shortest overload, with no validator, so any value of
                // AmbientSensingSetpoint is accepted.
                yield return PropertyFactory.UnitProperty(c => c.AmbientSensingSetpoint);

                // Required only for controlled designs. The range is inclusive: -30 to 650 in one
                // unit system and -20 to 1200 in the other, picked by the project's unit for this
                // member. The setpoint must then be strictly above the maintenance temperature.
                yield return PropertyFactory.UnitProperty(c => c.ControlLimitedSetpoint,
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.IsControlledDesign,
                                                                                                            ValidatorFactory.MakeCompoundValidator(ValidatorFactory.MakeUnitRangeValidator(c => c.Project.Unit.GetUnitSystem(Circuit.PropertyMembers.ControlLimitedSetpoint), ComparisonRangeType.BetweenInclusive, -30, 650, -20, 1200),
                                                                                                                                                   (circuit, value, context) =>
                                                                                                                                                   {
                                                                                                                                                       // The stored members are read instead of the value
                                                                                                                                                       // argument, so the check uses whatever the circuit
                                                                                                                                                       // holds at the moment it runs.
                                                                                                                                                       int? controlLimitedSetPoint = circuit.ControlLimitedSetpoint;
                                                                                                                                                       // Worked example: a setpoint of 60 with a
                                                                                                                                                       // maintenance temperature of 60 fails, while a
                                                                                                                                                       // setpoint of 61 passes. The comparison is strict.
                                                                                                                                                       int? maintenanceTemp = circuit.MaintenanceTemp;

                                                                                                                                                       // This compares two nullable ints, so a null on
                                                                                                                                                       // either side gives false and the check fails
                                                                                                                                                       // instead of passing.
                                                                                                                                                       return new ValidationResult(controlLimitedSetPoint > maintenanceTemp, ExternalMessages.UI_Validation_Circuit_ControlLimitedSetPointMustBeGreaterThanMaintenance);
                                                                                                                                                   })));

                // The three maintenance checks are below the fluid's maximum, at or above the
                // lower limit (-63 or -80 by unit system), and below the T-class autoignition
                // temperature.
                yield return PropertyFactory.UnitProperty(c => c.MaintenanceTemp,
                                                          ValidatorFactory.MakeCompoundValidator(ValidatorFactory.MakeConditionalValidator(c => c.ProcessFluid != null,
                                                                                                                                           (circuit, value, context) =>
                                                                                                                                           {
                                                                                                                                               // The condition above guarantees ProcessFluid is not
                                                                                                                                               // null here. A null MaintenanceTemp makes the <
                                                                                                                                               // false, so the check fails.
                                                                                                                                               bool result = circuit.MaintenanceTemp < circuit.ProcessFluid.MaxTemp;
                                                                                                                                               // The message takes three arguments: the fluid's
                                                                                                                                               // maximum, the fluid name and the display text of
                                                                                                                                               // the temperature unit.
                                                                                                                                               string validationMessage = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Circuit_MaintenanceTemp_MustBeLessThanProcessFluidMaxTemp_FORMAT3,
                                                                                                                                                                                        circuit.ProcessFluid.MaxTemp, circuit.ProcessFluid.ProcessFluidName, circuit.Project.Unit.TemperatureUnitSystemDisplay);

                                                                                                                                               // Fails whenever MaintenanceTemp is not strictly
                                                                                                                                               // below the fluid's MaxTemp. Example: with a MaxTemp
                                                                                                                                               // of 120, a maintenance temperature of 119 passes
                                                                                                                                               // and 120 fails.
                                                                                                                                               return new ValidationResult(result, validationMessage);
                                                                                                                                           }),
                                                                                                 ValidatorFactory.MakeUnitLimitValidator(c => c.Project.Unit.GetUnitSystem(Circuit.PropertyMembers.MaintenanceTemp), ComparisonLimitType.GreaterThanOrEqualTo, -63, -80),
                                                                                                 (circuit, value, context) =>
                                                                                                 {
                                                                                                     // The result starts as a pass with an empty message.
                                                                                                     // Only the T-class branch below changes it, so a
                                                                                                     // circuit with no T-class always passes this check.
                                                                                                     bool result = true;
                                                                                                     // The empty message goes with a passing result and
                                                                                                     // is replaced only when the check fails.
                                                                                                     string validationMessage = string.Empty;

                                                                                                     // The comparison uses the imperial maintenance value
                                                                                                     // against AutoIgnitionTempF, so both sides are in
                                                                                                     // Fahrenheit whatever unit the project displays.
                                                                                                     if (circuit.TClass != null && circuit.TClass.AutoIgnitionTempF <= circuit.MaintenanceTempImperial)
                                                                                                     {
                                                                                                         // Example: with AutoIgnitionTempF at 300, a
                                                                                                         // MaintenanceTempImperial of 300 fails because the
                                                                                                         // test is <=, while 299 passes.
                                                                                                         result = false;
                                                                                                         // This is the same resource that the
                                                                                                         // AutoignitionTemp check uses for its maintenance
                                                                                                         // comparison.
                                                                                                         validationMessage = ExternalMessages.UI_Validation_Circuit_AutoignitionTemp_MustBeGreaterThanMaintenance;
                                                                                                     }

                                                                                                     // Returns either the untouched pass or the failure
                                                                                                     // set in the branch above.
                                                                                                     return new ValidationResult(result, validationMessage);
                                                                                                 }));

                // Inclusive 0 to 100 percent.
                yield return PropertyFactory.UnitProperty(c => c.ExtraWireFieldFactor, NumberType.Integer, UnitType.Percentage,
                                                          ValidatorFactory.MakeRangeValidator(decimal.Zero, 100m));

                // Required only when CanSetAutoignitionTemperature is true. The range is -20 to
                // 2760 in one unit system and 0 to 5000 in the other. The value must then exceed
                // both the maintenance temperature and the highest maximum ambient across all
                // segments.
                yield return PropertyFactory.UnitProperty(c => c.AutoignitionTemp, NumberType.Integer, UnitType.Temperature,
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.CanSetAutoignitionTemperature,
                                                                                                            ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                                                                                                                                                   ValidatorFactory.MakeUnitRangeValidator(c => c.Project.Unit.TemperatureUnitSystem, ComparisonRangeType.BetweenInclusive, -20, 2760, 0, 5000),
                                                                                                                                                   (circuit, value, context) =>
                                                                                                                                                   {
                                                                                                                                                       // Starts as a pass. The two branches below are tried
                                                                                                                                                       // in order, and at most one of them sets a failure.
                                                                                                                                                       bool result = true;
                                                                                                                                                       // The message stays empty unless one of the branches
                                                                                                                                                       // below fails.
                                                                                                                                                       string validationMessage = string.Empty;

                                                                                                                                                       // Unlike the T-class check, this compares values in
                                                                                                                                                       // the project's own unit system.
                                                                                                                                                       if (circuit.AutoignitionTemp <= circuit.MaintenanceTemp)
                                                                                                                                                       {
                                                                                                                                                           // Example: an autoignition temperature of 200 with a
                                                                                                                                                           // maintenance temperature of 200 fails here, and the
                                                                                                                                                           // ambient test is then skipped. If either value is
                                                                                                                                                           // null, the nullable <= gives false and the code
                                                                                                                                                           // moves on to the ambient test.
                                                                                                                                                           result = false;
                                                                                                                                                           // This message takes priority: when both tests would
                                                                                                                                                           // fail, only the maintenance failure is reported.
                                                                                                                                                           validationMessage = ExternalMessages.UI_Validation_Circuit_AutoignitionTemp_MustBeGreaterThanMaintenance;
                                                                                                                                                       }
                                                                                                                                                       else if (circuit.AutoignitionTemp <= circuit.Connections.Max(cxn => cxn.Segments.Max(s => s.Connection.MaxAmbientTemp)))
                                                                                                                                                       {
                                                                                                                                                           // The inner Max reads MaxAmbientTemp through each
                                                                                                                                                           // segment's Connection, and the outer Max takes the
                                                                                                                                                           // largest across all connections. Example: with an
                                                                                                                                                           // autoignition temperature of 250, a maintenance
                                                                                                                                                           // temperature of 100 and a highest ambient of 250,
                                                                                                                                                           // this branch fails, because the test is <=.
                                                                                                                                                           result = false;
                                                                                                                                                           // Reached only after the maintenance test has
                                                                                                                                                           // passed.
                                                                                                                                                           validationMessage = ExternalMessages.UI_Validation_Circuit_AutoignitionTemp_MustBeGreaterThanMaxAmbientTemp;
                                                                                                                                                       }

                                                                                                                                                       // Returns the pass from the start of the method or
                                                                                                                                                       // the first failure found.
                                                                                                                                                       return new ValidationResult(result, validationMessage);
                                                                                                                                                   })));

                // The initial value only has to be present; ordering is enforced on the final
                // value.
                yield return PropertyFactory.UnitProperty(c => c.HeatUpInitialTemp, NumberType.Integer, UnitType.Temperature,
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.CanSetHeatUpTemperatureRange));

                // Required only while CanSetHeatUpTemperatureRange is true. The ordering check is
                // attached to the final value, so editing HeatUpInitialTemp alone does not run it.
                yield return PropertyFactory.UnitProperty(c => c.HeatUpFinalTemp, NumberType.Integer, UnitType.Temperature,
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.CanSetHeatUpTemperatureRange,
                                                                                                            (circuit, value, context) =>
                                                                                                            {
                                                                                                                // Starts as a pass. The initial-value test comes
                                                                                                                // first, then the maintenance test.
                                                                                                                bool result = true;
                                                                                                                // The message stays empty when both tests pass.
                                                                                                                string validationMessage = string.Empty;

                                                                                                                // The final value must be strictly above the initial
                                                                                                                // value and no higher than the maintenance
                                                                                                                // temperature. Initial 10 and final 10 fails; final
                                                                                                                // 60 with maintenance 50 fails.
                                                                                                                if (circuit.HeatUpFinalTemp <= circuit.HeatUpInitialTemp)
                                                                                                                {
                                                                                                                    // If HeatUpInitialTemp is null, the nullable <= is
                                                                                                                    // false, so this branch is skipped and only the
                                                                                                                    // maintenance limit is checked.
                                                                                                                    result = false;
                                                                                                                    // A final value equal to the initial value also
                                                                                                                    // lands here, since the test is <=.
                                                                                                                    validationMessage = ExternalMessages.UI_Validation_Circuit_HeatUpFinalTemp_FinalMustBeGreaterThanInitial;
                                                                                                                }
                                                                                                                else if (circuit.HeatUpFinalTemp > circuit.MaintenanceTemp)
                                                                                                                {
                                                                                                                    // A final value equal to the maintenance temperature
                                                                                                                    // passes, because only > fails. A null
                                                                                                                    // MaintenanceTemp makes > false, so the value
                                                                                                                    // passes.
                                                                                                                    result = false;
                                                                                                                    // Reached only when the final value is already above
                                                                                                                    // the initial value.
                                                                                                                    validationMessage = ExternalMessages.UI_Validation_Circuit_HeatUpFinalTemp_FinalCannotExceedMaintenance;
                                                                                                                }

                                                                                                                // Returns the pass or the single failure that was
                                                                                                                // set.
                                                                                                                return new ValidationResult(result, validationMessage);
                                                                                                            }));

                // The upper limit is inclusive: 650 or 1200 depending on the project's temperature
                // unit system.
                yield return PropertyFactory.UnitProperty(c => c.CoolDownInitialTemp,
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.CanSetCoolDownTemperatureRange,
                                                                                                            ValidatorFactory.MakeUnitLimitValidator(c => c.Project.Unit.TemperatureUnitSystem, ComparisonLimitType.LessThanOrEqualTo, 650, 1200)));

                // Required only while CanSetCoolDownTemperatureRange is true. The ordering against
                // the initial value is enforced here, not on CoolDownInitialTemp.
                yield return PropertyFactory.UnitProperty(c => c.CoolDownFinalTemp, NumberType.Integer, UnitType.Temperature,
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.CanSetCoolDownTemperatureRange,
                                                                                                            (circuit, value, context) =>
                                                                                                            {
                                                                                                                // Declared without a value; it is assigned below,
                                                                                                                // before its only use.
                                                                                                                string validationMessage;
                                                                                                                // The final value must be strictly below the initial
                                                                                                                // value. Nullable operands make the result false, so
                                                                                                                // a missing initial value fails this check.
                                                                                                                bool result = circuit.CoolDownFinalTemp < circuit.CoolDownInitialTemp;
                                                                                                                // The message is assigned whether or not the check
                                                                                                                // fails. Example: an initial value of 80 with a
                                                                                                                // final value of 80 fails, while 79 passes.
                                                                                                                validationMessage = ExternalMessages.UI_Validation_Circuit_CoolDownFinalTemp_FinalMustBeLessThanInitial;

                                                                                                                // A null CoolDownFinalTemp also fails once the
                                                                                                                // required-check lets the value through, because the
                                                                                                                // nullable < is false.
                                                                                                                return new ValidationResult(result, validationMessage);
                                                                                                            }));

                // Zero is accepted.
                yield return PropertyFactory.UnitProperty(c => c.DesiredTimeToTemp, NumberType.Integer, UnitType.Time,
                                                          ValidatorType.GreaterThanOrEqualToZero);
            }
        }

        /// <summary>
        /// Each list property passes the member, a display-name selector and an ID selector. Some
        /// also pass class or agency name selectors. Where sources are given, the first is the
        /// per-circuit option source and the second is the project-wide source. The last argument
        /// is the validator.
        /// </summary>
        protected override IEnumerable<SearchableProperty<Circuit>> ListProperties
        {
            // Calls without sources (CircuitConfiguration, TemperatureControlType,
            // TemperatureSensingSegment) leave the option lists to the factory's own overload.
            get
            {
                // The first factory receives the table and filters it. The second is the
                // project-wide source used for searching.
                yield return PropertyFactory.ListProperty(c => c.AnalysisType, at => at.AnalysisTypeName, at => at.AnalysisTypeID,
                                                          (circuit, cbtTable) =>
                                                              CircuitProperties.AnalysisTypeDataSource(circuit.Project, cbtTable.AsQueryable()),
                                                          (project, referenceDataStore, projectDataStore)
                                                              => CircuitProperties.AnalysisTypeDataSource(project, referenceDataStore.AnalysisTypes),
                                                          ValidatorFactory.MakeConditionalValidator(c => c.AnalysisType.EnumValue == e_AnalysisType.Power,
                                                                                                    (circuit, value, context) =>
                                                                                                    {
                                                                                                        // Runs only when the analysis type is Power. The
                                                                                                        // power-parallel test comes first, so a circuit that
                                                                                                        // is both power-parallel and multi-segment gets only
                                                                                                        // the power-parallel message.
                                                                                                        if (circuit.IsPowerParallel)
                                                                                                        {
                                                                                                            // The analysis type's name is formatted into the
                                                                                                            // resource text.
                                                                                                            return new ValidationResult(false, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Circuit_IsPowerParallel_CannotUseAnalysisType, circuit.AnalysisType.AnalysisTypeName));
                                                                                                        }
                                                                                                        else if (circuit.Connections.Any(cxn => cxn.IsMultiSegment))
                                                                                                        {
                                                                                                            // This message is plain concatenation, with the type
                                                                                                            // name placed before the resource text instead of
                                                                                                            // formatted into it.
                                                                                                            return new ValidationResult(false, circuit.AnalysisType.AnalysisTypeName + ExternalMessages.UI_Validation_Circuit_IsMultiSegment_OnlySingleSegment);
                                                                                                        }

                                                                                                        // Reached when a Power circuit is neither
                                                                                                        // power-parallel nor has any multi-segment
                                                                                                        // connection.
                                                                                                        return ValidationResult.Success;
                                                                                                    }));

                // No sources are given, and IsNotNull makes the configuration required on every
                // circuit.
                yield return PropertyFactory.ListProperty(c => c.CircuitConfiguration, cc => cc.CircuitConfigurationName, cc => cc.CircuitConfigurationID, ValidatorType.IsNotNull);

                // The per-circuit source sends the table it receives through the agency filter.
                // The project-wide source ignores its data store arguments and reads
                // DataStoreFactory.DefaultReferenceDataStore.
                yield return PropertyFactory.ListProperty(c => c.CircuitBreakerType, cbt => cbt.CircuitBreakerTypeName, cbt => cbt.CircuitBreakerTypeID,
                                                          (circuit, cbtTable) =>
                                                              CircuitProperties.CircuitBreakerTypeDataSource(circuit.Project, cbtTable),
                                                          (project, referenceDataStore, projectDataStore)
                                                              => CircuitProperties.CircuitBreakerTypeDataSource(project, DataStoreFactory.DefaultReferenceDataStore.CircuitBreakerTypes),
                                                          ValidatorType.IsNotNull);

                // The control type is required on every circuit, power-parallel ones too: design
                // reads it for each connection.
                yield return PropertyFactory.ListProperty(c => c.TemperatureControlType, tct => tct.TemperatureControlTypeName, tct => tct.TemperatureControlTypeID,
                                                          ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                                                                                                 (circuit, value, context) =>
                                                                                                 {
                                                                                                     // Control-limited designs are refused only in
                                                                                                     // division or zone 1. With no division or zone set,
                                                                                                     // the check always passes.
                                                                                                     bool result = circuit.ElectricalStandardsDivisionOrZone == null ||
                                                                                                                   !circuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1 || circuit.TemperatureControlType.EnumValue != e_TemperatureControl.ControlLimitedDesign;
                                                                                                     // The message is built on every run, even when the
                                                                                                     // check passes. With a null division or zone, the
                                                                                                     // empty string keeps the formatting from
                                                                                                     // dereferencing null. The agency's display name is
                                                                                                     // the first argument.
                                                                                                     string message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Circuit_ControlLimitedDesignsInCriticalLocations,
                                                                                                                                    circuit.Project.ElectricalStandardsAgency.DisplayName, circuit.ElectricalStandardsDivisionOrZone == null ? "" : circuit.ElectricalStandardsDivisionOrZone.DivisionOrZoneName);

                                                                                                     // Fails only for a ControlLimitedDesign control type
                                                                                                     // in a division or zone that reports
                                                                                                     // IsDivisionOrZone1.
                                                                                                     return new ValidationResult(result, message);
                                                                                                 }));

                // No sources are given. A sensing segment is required only while
                // CanSetTemperatureSensingSegment is true.
                yield return PropertyFactory.ListProperty(c => c.TemperatureSensingSegment, s => s.SegmentName, s => s.SegmentID,
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.CanSetTemperatureSensingSegment));

                // The per-circuit source returns the user table unchanged, and the project-wide
                // source uses the reference store's Users, so both list every user. IsNotNull
                // makes an owner required.
                yield return PropertyFactory.ListProperty(c => c.CircuitOwnerUser, u => u.DisplayName, u => u.UserID,
                                                          (circuit, userTable) => userTable,
                                                          (project, referenceDataStore, projectDataStore) => referenceDataStore.Users,
                                                          ValidatorFactory.MakeValidator(ValidatorType.IsNotNull));

                // Classes come from the project's agency, not from escTable. The cable-rule check
                // repeats the one on Voltage, so changing either value revalidates the rule.
                yield return PropertyFactory.ListProperty(c => c.ElectricalStandardsClass, esc => esc.ClassName, esc => esc.ElectricalStandardsClassID, esc => esc.AgencyName,
                                                          (circuit, escTable) => circuit.Project.ElectricalStandardsAgency.ElectricalStandardsClasses,
                                                          (project, referenceDataStore, projectDataStore) => project.ElectricalStandardsAgency.ElectricalStandardsClasses,
                                                          ValidatorFactory.MakeCompoundValidator(ValidatorFactory.MakeValidator(ValidatorType.IsNotNull),
                                                                                                 ValidatorFactory.MakeConditionalValidator(c => c.Connections.Any(),
                                                                                                                                           (circuit, value, context) =>
                                                                                                                                           {
                                                                                                                                               // The null-conditional guards against a null
                                                                                                                                               // Connections collection. The surrounding condition
                                                                                                                                               // has already confirmed that at least one connection
                                                                                                                                               // exists.
                                                                                                                                               var connection = circuit.Connections?.FirstOrDefault();

                                                                                                                                               // The class is read from the circuit, not from the
                                                                                                                                               // value argument of this list validator.
                                                                                                                                               var esc = circuit.ElectricalStandardsClass;
                                                                                                                                               // The division or zone may still be null at this
                                                                                                                                               // point; it is passed on as it stands.
                                                                                                                                               var esdz = circuit.ElectricalStandardsDivisionOrZone;

                                                                                                                                               // The voltage comes from the circuit's stored
                                                                                                                                               // Voltage, which is a different member from the one
                                                                                                                                               // this validator is attached to.
                                                                                                                                               var isHTSX480V = connection?.IsHTSX480VCable(circuit.Voltage) ?? false;
                                                                                                                                               // Same rule as the Voltage check: any cable other
                                                                                                                                               // than the one named passes, and that cable passes
                                                                                                                                               // only when the connection accepts this class and
                                                                                                                                               // division or zone.
                                                                                                                                               var result = !isHTSX480V || (isHTSX480V && connection.AreHTSX480VRulesValidForElectricalStandards(esc, esdz));

                                                                                                                                               // A pass returns early, so the message below is
                                                                                                                                               // built only on failure.
                                                                                                                                               if (result) return ValidationResult.Success;

                                                                                                                                               // Same fixed resource as the Voltage check, with no
                                                                                                                                               // format arguments.
                                                                                                                                               var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Circuit_HTSX_480V_Invalid_For_NEC_ClassIDiv1);

                                                                                                                                               // The result is always false at this point.
                                                                                                                                               return new ValidationResult(result, message);
                                                                                                                                           })));

                // The per-circuit options are the divisions or zones of the circuit's class. The
                // project-wide source flattens those of every class in the agency. A value is
                // required only when the current class has at least one, so a class with none
                // accepts a null value.
                yield return PropertyFactory.ListProperty(c => c.ElectricalStandardsDivisionOrZone, esdz => esdz.DivisionOrZoneName, esdz => esdz.ElectricalStandardsDivisionOrZoneID, esdz => esdz.ClassName, esdz => esdz.AgencyName,
                                                          (circuit, esdzTable) => circuit.ElectricalStandardsClass.ElectricalStandardsDivisionOrZones,
                                                          (project, referenceDataStore, projectDataStore) => project.ElectricalStandardsAgency.ElectricalStandardsClasses.SelectMany(esc => esc.ElectricalStandardsDivisionOrZones),
                                                          ValidatorFactory.MakeCompoundValidator(ValidatorFactory.MakeConditionalRequiredValidator(c => c.ElectricalStandardsClass.ElectricalStandardsDivisionOrZones.Any()),
                                                                                                 ValidatorFactory.MakeConditionalValidator(c => c.Connections.Any(),
                                                                                                                                           (circuit, value, context) =>
                                                                                                                                           {
                                                                                                                                               // Identical body to the class and Voltage checks,
                                                                                                                                               // attached here so that picking a division or zone
                                                                                                                                               // also runs the cable rule.
                                                                                                                                               var connection = circuit.Connections?.FirstOrDefault();

                                                                                                                                               // The class is read from the circuit for the rule;
                                                                                                                                               // this list validator does not use it for anything
                                                                                                                                               // else.
                                                                                                                                               var esc = circuit.ElectricalStandardsClass;
                                                                                                                                               // This is read from the circuit, not from the value
                                                                                                                                               // argument, so the rule sees whatever division or
                                                                                                                                               // zone the circuit holds when it runs.
                                                                                                                                               var esdz = circuit.ElectricalStandardsDivisionOrZone;

                                                                                                                                               // With no first connection, the ?? makes the flag
                                                                                                                                               // false and the check passes.
                                                                                                                                               var isHTSX480V = connection?.IsHTSX480VCable(circuit.Voltage) ?? false;
                                                                                                                                               // Only the first connection decides the rule, as in
                                                                                                                                               // the other two copies of this check.
                                                                                                                                               var result = !isHTSX480V || (isHTSX480V && connection.AreHTSX480VRulesValidForElectricalStandards(esc, esdz));

                                                                                                                                               // A pass skips building the message.
                                                                                                                                               if (result) return ValidationResult.Success;

                                                                                                                                               // Built with no arguments, so the resource text must
                                                                                                                                               // hold no placeholders.
                                                                                                                                               var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Circuit_HTSX_480V_Invalid_For_NEC_ClassIDiv1);

                                                                                                                                               // Always a failing result, because every pass has
                                                                                                                                               // already returned.
                                                                                                                                               return new ValidationResult(result, message);
                                                                                                                                           })));

                // The per-circuit source is the method group itself. The project-wide source
                // gathers the groups of every active circuit, so one group can appear more than
                // once. The required-check passes null for the table, which the data source method
                // never reads.
                yield return PropertyFactory.ListProperty(c => c.ElectricalStandardsGroup, esg => esg.GroupName, esg => esg.ElectricalStandardsGroupID, esg => esg.ClassName, esg => esg.AgencyName,
                                                          CircuitProperties.ElectricalStandardsGroupDataSource,
                                                          (project, referenceDataStore, projectDataStore) => project.ActiveCircuits().SelectMany(c => CircuitProperties.ElectricalStandardsGroupDataSource(c, referenceDataStore.ElectricalStandardsGroups)),
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => CircuitProperties.ElectricalStandardsGroupDataSource(c, null).Any()));

                // For an ordinary class the T-class must be null. If the class has compatible
                // T-classes, one is required unless the agency enables autoignition temperature.
                // If it has none, the T-class must be null.
                yield return PropertyFactory.ListProperty(c => c.TClass, tc => tc.TClassName, tc => tc.TClassID, (circuit, tcTable) => circuit.ElectricalStandardsClass.CompatibleTClasses,
                                                                                             (project, referenceDataStore, projectDataStore) => project.ElectricalStandardsAgency.ElectricalStandardsClasses.SelectMany(esc => esc.CompatibleTClasses),
                                                          ValidatorFactory.MakeCompoundValidator(ValidatorFactory.MakeConditionalValidator(c => c.ElectricalStandardsClass.IsOrdinary, ValidatorType.IsNull, ExternalMessages.UI_Validation_Circuit_ElectricalStandardsClass_CannotSpecifyTClass),
                                                                                                 ValidatorFactory.MakeOptionValidator(c => c.ElectricalStandardsClass.CompatibleTClasses.Any(),
                                                                                                                                      ValidatorFactory.MakeConditionalValidator(c => !c.ElectricalStandardsClass.ElectricalStandardsAgency.AutoignitionTempEnabled, ValidatorType.IsNotNull), ValidatorType.IsNull)));

                // The project-wide list repeats the unit filter for each active circuit, so the
                // same fluid can appear more than once.
                yield return PropertyFactory.ListProperty(c => c.ProcessFluid, pf => pf.ProcessFluidName, pf => pf.ProcessFluidID, CircuitProperties.ProcessFluidDataSource,
                                                          (project, referenceDataStore, projectDataStore) => project.ActiveCircuits().SelectMany(c => CircuitProperties.ProcessFluidDataSource(c, referenceDataStore.ProcessFluids.AsQueryable())),
                                                          ValidatorFactory.MakeConditionalRequiredValidator(c => c.CanSetProcessFluid));
            }
        }

        #endregion

        #region [Indexers]

        /// <summary>
        /// Typed lookups use the enum name as the property key, so renaming an enum member breaks
        /// the lookup unless the property is renamed with it.
        /// </summary>
        public new SearchableProperty<Circuit> this[Circuit.PropertyMembers propertyMember]
        {
            // The enum member's name becomes the string key for the base indexer. For example,
            // PropertyMembers.ControlLimitedSetpoint looks up "ControlLimitedSetpoint".
            get { return base[propertyMember.ToString()]; }
        }

        /// <summary>
        /// The same lookup for the second enum type. A name shared by both enums resolves to the
        /// same string key.
        /// </summary>
        public new SearchableProperty<Circuit> this[Circuit.CustomPropertyMembers propertyMember]
        {
            // Like the indexer above, this passes the name to the base string indexer and applies
            // no check of its own.
            get { return base[propertyMember.ToString()]; }
        }

        #endregion

        #region [Singleton]

        /// <summary>
        /// Private, so Default, set by its static initializer, is the only way callers reach the
        /// catalogue.
        /// </summary>
        private CircuitProperties()
        {
        }

        /// <summary>
        /// The constructor is private, so this is the only instance.
        /// </summary>
        public static CircuitProperties Default { get; } = new CircuitProperties();

        #endregion
    }
}
