/*
 * Registers a Connection's searchable properties in four groups (boolean, text, unit and list),
 * each paired with a validator chain that decides whether the current value is acceptable. The
 * rules read the connection together with its circuit, the circuit's project and the selected
 * cable family, so one property's check often depends on fields edited elsewhere. Some checks sit
 * on both fields of a pair, such as heater sets and trace ratio per set. Unit ranges give one pair
 * of bounds per unit system, picked from the project's unit settings. The getters are iterators,
 * and the single instance is reached through Default and indexed by enum name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    /// <summary>
    /// Sealed so the rule set cannot be extended by subclassing; the enum indexer below forwards to
    /// the base class's string indexer, so each registered property must be findable under its
    /// member name.
    /// </summary>
    public sealed class ConnectionProperties : AEntityProperties<Connection>
    {
        /// <summary>
        /// Single shared instance; the constructor is private, so all callers reach the rules
        /// through Default.
        /// </summary>
        private static readonly ConnectionProperties s_Default = new ConnectionProperties();

        /// <summary>
        /// Empty body; all rules live in the overridden property getters, which build their objects
        /// only when enumerated.
        /// </summary>
        private ConnectionProperties()
        { }

        /// <summary>
        /// Looks a property up by the enum member's name, so the enum names must match the property
        /// names registered below.
        /// </summary>
        public SearchableProperty<Connection> this[Connection.PropertyMembers propertyMember] => base[propertyMember.ToString()];

        /// <summary>
        /// Because this getter is an iterator, every enumeration runs the body again and builds new
        /// property and validator objects. Nothing is cached in this class.
        /// </summary>
        protected override IEnumerable<SearchableProperty<Connection>> BooleanProperties
        {
            get
            {
                // A series heater must have a user-selected cable family, and so must any
                // heat-loss analysis.
                yield return PropertyFactory.BooleanProperty(cxn => cxn.IsCableFamilyUserSelected, ValidatorFactory.MakeCompoundValidator(
                        ValidatorFactory.MakeConditionalValidator(cxn => !cxn.IsParallelHeater,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.IsCableFamilyUserSelected, ExternalMessages.UI_Validation_Connection_IsCableFamilyUserSelected_UserMustSpecifyCableFamily))),
                    
                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.Circuit.AnalysisType?.IsHeatLoss == true,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.IsCableFamilyUserSelected, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_IsCableFamilyUserSelected_UserMustSpecifyWithAnalysisFORMAT1, cxn.Circuit.AnalysisType.AnalysisTypeName)))))
                    );


                // Tied to the condition that a TESH, TEK or HTEK cable family is selected. Under
                // that condition the value must be true, so such families must use one heater
                // across all segments.
                yield return PropertyFactory.BooleanProperty(cxn => cxn.UseSameHeaterForAllSegments,
                    ValidatorFactory.MakeConditionalValidator(cxn => cxn.IsTESHorTEKorHTEKCableFamilySelected,
                        new Validator<Connection>((cxn, value, context) => {
                            // The result is the flag itself: true passes and false fails with the
                            // fixed message on the next line.
                            var valid = cxn.UseSameHeaterForAllSegments;
                            var message = ExternalMessages.UI_Validation_Connection_UseSameHeaterForAllSegments_TESH_TEK_HTEK;
                            return new ValidationResult(valid, message); })));

                // The option is keyed on the circuit not allowing spiraling, with
                // ValidatorType.None as its type. The inner check passes only while
                // UserSpecifiedTraceRatio is false, so a user-entered trace ratio is reported on
                // such circuits with the message below.
                yield return PropertyFactory.BooleanProperty(cxn => cxn.UserSpecifiedTraceRatio,
                    ValidatorFactory.MakeOptionValidator(cxn => !cxn.Circuit.AllowSpiraling, ValidatorType.None,
                        new Validator<Connection>((cxn, value, context) => {
                            var valid = !cxn.UserSpecifiedTraceRatio;
                            var message = ExternalMessages.UI_Validation_Connection_UserSpecifiedTraceRatio_CannotSpecifyTraceRatio;
                            return new ValidationResult(valid, message); })));

                // Keyed on Channels installation, which is tested here by comparing the
                // installation method's ID with the enum value cast to int. The inner check passes
                // only when IsChannelAboveCenterline is false, and it carries an empty message.
                yield return PropertyFactory.BooleanProperty(cxn => cxn.IsChannelAboveCenterline,
                    ValidatorFactory.MakeOptionValidator(cxn => cxn.InstallationMethod.ID == (int)e_InstallationMethod.Channels, ValidatorType.None,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult((!cxn.IsChannelAboveCenterline)!.Value, string.Empty))));

                // A value is required. Heat-loss analysis, spiraling and Channel installation
                // require a parallel heater; three-phase configurations and Vsx installation
                // require series. A T-splice is rejected on a series heater.
                yield return PropertyFactory.BooleanProperty(cxn => cxn.IsParallelHeater,
                    ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.Circuit.AnalysisType?.IsHeatLoss == true,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.IsParallelHeater, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_IsParallelHeater_MustSelectParallelForAnalysisFORMAT1, cxn.Circuit.AnalysisType.AnalysisTypeName)))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.HasTSplice && !cxn.IsParallelHeater,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(false, ExternalMessages.UI_Validation_Connection_HasTSplice_CannotContainTSplice))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.Circuit.AllowSpiraling,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.IsParallelHeater, ExternalMessages.UI_Validation_Connection_IsParallelHeater_MustSelectParallel))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.Circuit.CircuitConfiguration?.IsThreePhase ?? false,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(!cxn.IsParallelHeater, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForConfigFORMAT1, cxn.Circuit.CircuitConfiguration.CircuitConfigurationName)))),


                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.InstallationMethod.EnumValue == e_InstallationMethod.Vsx,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(!cxn.IsParallelHeater, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_IsParallelHeater_MustSelectSeriesForInstallationMethodFORMAT1, cxn.InstallationMethod.EnumValue.GetLocalizedDescription())))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.InstallationMethod.EnumValue == e_InstallationMethod.Channels,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.IsParallelHeater, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_IsParallelHeater_MustSelectParallelForInstallationMethodFORMAT1, cxn.InstallationMethod.EnumValue.GetLocalizedDescription()))))));
            }
        }

        /// <summary>
        /// yield break gives an empty sequence rather than null, so callers can enumerate this
        /// group like the others.
        /// </summary>
        protected override IEnumerable<SearchableTextProperty<Connection>> TextProperties
        {
            // Connections have no searchable text properties.
            get { yield break; }
        }

        /// <summary>
        /// Every unit property here uses NumberType.Integer. Temperatures and wind speed get
        /// per-unit-system range bounds, while the heater-set count and the two trace ratios use
        /// UnitType.None and carry no range.
        /// </summary>
        protected override IEnumerable<SearchableUnitProperty<Connection>> UnitProperties
        {
            get
            {
                // The two bound pairs are the same range in Celsius and Fahrenheit, which one
                // applies chosen by the project's temperature unit system (-73 °C is about -100
                // °F, 55 °C is about 130 °F). Min ambient must be strictly below maintenance
                // temperature, and at most the heat-up initial or cool-down final temperature when
                // those analyses apply.
                yield return PropertyFactory.UnitProperty(cxn => cxn.MinAmbientTemp, NumberType.Integer, UnitType.Temperature, ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                    ValidatorFactory.MakeUnitRangeValidator(s => s.Circuit.Project.Unit.TemperatureUnitSystem, ComparisonRangeType.BetweenInclusive, -73m, 55m, -100m, 130m),
                    new Validator<Connection>((connection, value, context) => new ValidationResult(connection.MinAmbientTemp < connection.Circuit.MaintenanceTemp, ExternalMessages.UI_Validation_Connection_MinAmbientTemp_MustBeLessThanMaintenanceTemp)),
                    ValidatorFactory.MakeConditionalValidator(s => s.Circuit.AnalysisType?.IsHeatUp ?? false,
                    new Validator<Connection>((connection, value, context) => new ValidationResult(connection.MinAmbientTemp <= connection.Circuit.HeatUpInitialTemp, ExternalMessages.UI_Validation_Connection_MinAmbientTemp_CannotExceedHeatUpInitialTemp))),
                    ValidatorFactory.MakeConditionalValidator(s => s.Circuit.AnalysisType?.IsCoolDown ?? false,
                    new Validator<Connection>((connection, value, context) => new ValidationResult(connection.MinAmbientTemp <= connection.Circuit.CoolDownFinalTemp, ExternalMessages.UI_Validation_Connection_MinAmbientTemp_CannotExceedCoolDownFinalTemp)))));

                // Bounds are -51 to 55 in Celsius and -60 to 131 in Fahrenheit, both inclusive.
                // The maximum must also be strictly above MinAmbientTemp. Example: min 5 and max 5
                // fails, and max 6 passes.
                yield return PropertyFactory.UnitProperty(cxn => cxn.MaxAmbientTemp, NumberType.Integer, UnitType.Temperature, ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                    ValidatorFactory.MakeUnitRangeValidator(s => s.Circuit.Project.Unit.TemperatureUnitSystem, ComparisonRangeType.BetweenInclusive, -51m, 55m, -60m, 131m),
                    new Validator<Connection>((connection, value, context) => new ValidationResult(connection.MaxAmbientTemp > connection.MinAmbientTemp, ExternalMessages.UI_Validation_Connection_MaxAmbientTemp_MaxMustBeGreaterThanMin))));

                // Start-up ambient must lie between MinAmbientTemp and the circuit's
                // MaintenanceTemp, with both ends inclusive. Example: min -20 and maintenance 10
                // accept -20 and 10 but reject -21 and 11.
                yield return PropertyFactory.UnitProperty(cxn => cxn.StartUpAmbientTemp, NumberType.Integer, UnitType.Temperature, ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                    ValidatorFactory.MakeUnitRangeValidator(s => s.Circuit.Project.Unit.TemperatureUnitSystem, ComparisonRangeType.BetweenInclusive, -73m, 55m, -100m, 130m),
                    new Validator<Connection>((connection, value, context) => new ValidationResult(connection.StartUpAmbientTemp >= connection.MinAmbientTemp, ExternalMessages.UI_Validation_Connection_StartUpAmbientTemp_StartUpMustBeGreaterThanOrEqualToMin)),
                    new Validator<Connection>((connection, value, context) => new ValidationResult(connection.StartUpAmbientTemp <= connection.Circuit.MaintenanceTemp, ExternalMessages.UI_Validation_Connection_StartUpAmbientTemp_StartUpMustBeLessThanOrEqualToMaint))));

                // The unit system comes from GetUnitSystem for the Wind member rather than from
                // the temperature system. Zero is an allowed value, with an upper bound of 250 in
                // the metric pair and 160 in the imperial pair.
                yield return PropertyFactory.UnitProperty(cxn => cxn.Wind, NumberType.Integer, UnitType.Speed, ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                    ValidatorFactory.MakeUnitRangeValidator(cxn => cxn.Circuit.Project.Unit.GetUnitSystem(Connection.PropertyMembers.Wind), ComparisonRangeType.BetweenInclusive, 0m, 250m, 0m, 160m)));

                // The option is keyed on the trace ratio not being user specified, with
                // ValidatorType.IsNull. Otherwise the value must be greater than zero and meet
                // three rules. First, a Parallel circuit configuration with a user-selected
                // single-conductor family needs a positive multiple of three: 6 gives 6 % 3 = 0
                // and passes, 4 gives 1 and fails. That message is joined from two resources with
                // the configuration name between them. Second, a series heater with a loop needs
                // exactly one set. Third, the product check below applies.
                yield return PropertyFactory.UnitProperty(cxn => cxn.NumberOfHeaterSets, NumberType.Integer, UnitType.None,
                    ValidatorFactory.MakeOptionValidator(cxn => !cxn.UserSpecifiedTraceRatio, ValidatorType.IsNull, ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.Circuit.CircuitConfiguration.EnumValue == e_CircuitConfiguration.Parallel && cxn.IsCableFamilyUserSelected && cxn.CableFamily != null && cxn.CableFamily.NumberOfConductors == 1,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult((cxn.NumberOfHeaterSets % 3) == 0 && cxn.NumberOfHeaterSets > 0, ExternalMessages.UI_Validation_Connection_NumberOfHeaterSets_MustSelectMultipleOfThree + cxn.Circuit.CircuitConfiguration.CircuitConfigurationName + ExternalMessages.UI_Validation_Connection_CircuitConfiguration))),

                        ValidatorFactory.MakeConditionalValidator(cxn => !cxn.IsParallelHeater && cxn.HasLoop,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.NumberOfHeaterSets == 1, ExternalMessages.UI_Validation_Connection_NumberOfHeaterSets_MustUseSingleWithLoopInSeries))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.TraceRatioPerHeaterSet.HasValue,
                        new Validator<Connection>((cxn, value, context) => {
                            // The guard above tests only TraceRatioPerHeaterSet, so the set count
                            // is checked again here before .Value is read.
                            if (cxn.NumberOfHeaterSets.HasValue && cxn.TraceRatioPerHeaterSet.HasValue)
                            {
                                // Total trace ratio is heater sets times ratio per set. Example: 3
                                // sets at a ratio of 2 gives 6, which must not exceed
                                // MaxPipeTraceRatio. The same check sits on
                                // TraceRatioPerHeaterSet, so editing either field flags the
                                // product.
                                var traceRatio = cxn.NumberOfHeaterSets.Value * cxn.TraceRatioPerHeaterSet.Value;
                                // The limit is inclusive: a product equal to MaxPipeTraceRatio is
                                // accepted.
                                var isValidRatio = traceRatio <= cxn.MaxPipeTraceRatio;
                                // The message is formatted even when the check passes, with the
                                // product as the first argument and the limit as the second.
                                var traceRatioMessage = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_MaxPipeTraceRatio_FORMAT2, traceRatio, cxn.MaxPipeTraceRatio);
                                return new ValidationResult(isValidRatio, traceRatioMessage);
                            }
                            else
                            {
                                // Reached only when one of the two values is null; it fails with
                                // an empty message.
                                return new ValidationResult(false, string.Empty);
                            }
                        })
                        ))));

                // Uses the same option and greater-than-zero checks as the heater-set count. A
                // parallel heater on a multi-segment branch needs a ratio of exactly 1. On a
                // non-Parallel circuit configuration with a user-selected single-conductor series
                // family, the ratio must be even (4 passes, 3 fails) and the number of heater sets
                // must be positive. A user-selected three-conductor series family needs a ratio of
                // 1.
                yield return PropertyFactory.UnitProperty(cxn => cxn.TraceRatioPerHeaterSet, NumberType.Integer, UnitType.None,
                    ValidatorFactory.MakeOptionValidator(cxn => !cxn.UserSpecifiedTraceRatio, ValidatorType.IsNull, ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.HasMultiSegmentBranch && cxn.IsParallelHeater,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.TraceRatioPerHeaterSet == 1, ExternalMessages.UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectTraceRatioOne))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.Circuit.CircuitConfiguration.EnumValue != e_CircuitConfiguration.Parallel && cxn.IsCableFamilyUserSelected && cxn.CableFamily != null && cxn.CableFamily.IsParallel == false && cxn.CableFamily.NumberOfConductors == 1,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult((cxn.TraceRatioPerHeaterSet % 2) == 0 && cxn.NumberOfHeaterSets > 0, ExternalMessages.UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectEvenTraceRatio + cxn.Circuit.CircuitConfiguration.CircuitConfigurationName + ExternalMessages.UI_Validation_Connection_CircuitConfiguration))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.IsCableFamilyUserSelected && cxn.CableFamily != null && cxn.CableFamily.IsParallel == false && cxn.CableFamily.NumberOfConductors == 3,
                        new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.TraceRatioPerHeaterSet == 1, ExternalMessages.UI_Validation_Connection_TraceRatioPerHeaterSet_MustSelectTraceRatio))),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.NumberOfHeaterSets.HasValue,
                        new Validator<Connection>((cxn, value, context) => {
                            // The condition here tests NumberOfHeaterSets, so
                            // TraceRatioPerHeaterSet is the value that can still be null at this
                            // point.
                            if (cxn.NumberOfHeaterSets.HasValue && cxn.TraceRatioPerHeaterSet.HasValue)
                            {
                                // Same product check as on NumberOfHeaterSets. Example: 2 sets at
                                // a ratio of 4 gives 8, compared against MaxPipeTraceRatio.
                                var traceRatio = cxn.NumberOfHeaterSets.Value * cxn.TraceRatioPerHeaterSet.Value;
                                var isValidRatio = traceRatio <= cxn.MaxPipeTraceRatio;
                                // The message has the same format and argument order as on the
                                // heater-set rule, so both fields report the same product and
                                // limit.
                                var traceRatioMessage = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_MaxPipeTraceRatio_FORMAT2, traceRatio, cxn.MaxPipeTraceRatio);
                                return new ValidationResult(isValidRatio, traceRatioMessage);
                            }
                            else
                            {
                                // Reached only when one of the two values is null; it fails with
                                // an empty message.
                                return new ValidationResult(false, string.Empty);
                            }
                        })
                        ))));

                // Registered without validators.
                yield return PropertyFactory.UnitProperty(cxn => cxn.PipeTraceRatio, NumberType.Integer, UnitType.None);

                // 593 °C is about 1100 °F, the upper bound in each unit system.
                yield return PropertyFactory.UnitProperty(cxn => cxn.MaxExposureTemp, NumberType.Integer, UnitType.Temperature, ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                        ValidatorFactory.MakeUnitRangeValidator(cxn => cxn.Circuit.Project.Unit.TemperatureUnitSystem, ComparisonRangeType.BetweenInclusive, -20m, 593m, 0m, 1100m),
                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.Circuit.AnalysisType?.IsHeatLoss == true,
                            new Validator<Connection>((cxn, value, context) => {
                            // isMetric only selects the unit symbol in the message. The compared
                            // numbers are used as stored, with no conversion here.
                            var isMetric = cxn.Circuit.Project.Unit.TemperatureMetric;
                            var ds = cxn.Circuit;
                            // This heat-loss check uses the circuit's HeaterVoltage, while the
                            // exposure check below uses Circuit.Voltage.
                            var maintTemp = cxn.CableFamily?.GetMaxMaintenanceTempForHeaterVoltage(ds, ds.HeaterVoltage);
                            // A null result (no family chosen, or no maintenance limit for this
                            // heater voltage) passes the check.
                            if (maintTemp is null)
                                return ValidationResult.Success; //no cable

                            // The cable's maximum maintenance temperature is floored to whole
                            // degrees before comparing and reporting. Example: 121.7 becomes 121,
                            // so an exposure of 122 fails.
                            var maint = (int)Math.Floor(maintTemp.Value);
                            // If MaxExposureTemp is null, the lifted comparison is false, so this
                            // rule fails as well.
                            var valid = cxn.MaxExposureTemp <= maint;
                            // The message reports the floored limit rather than the raw value,
                            // followed by the degree symbol for the project's temperature system.
                            var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_MaxExposureTemp_MustBeLessThanCableFamilyMaxMaintenanceTemp_FORMAT2, maint, Galvinia.Common.Base.Units.UnitUtilities.GetUnitSymbol(Galvinia.Common.Base.Units.UnitType.Temperature, isMetric ? UnitSystem.Metric : UnitSystem.Imperial));
                            return new ValidationResult(valid, message); })),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.IsCableFamilyUserSelected && cxn.CableFamily != null,
                            new Validator<Connection>((cxn, value, context) => {
                            var vSetting = cxn.Circuit;
                            var isMetric = cxn.Circuit.Project.Unit.TemperatureMetric;
                            // The family's continuous exposure limit, looked up for the circuit
                            // voltage.
                            var maxExpo = cxn.CableFamily.GetMaxExposureTemp(cxn.Circuit, cxn.Circuit.Voltage);
                            // The limit is inclusive. Example: a family limit of 200 accepts an
                            // exposure of 200 and rejects 201.
                            var valid = cxn.MaxExposureTemp <= maxExpo;
                            // The arguments are the entered exposure, the family limit, the unit
                            // symbol and the literal "connection", in that order.
                            var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_CableFamily_MaxExposureTemp_FORMAT4, cxn.MaxExposureTemp, maxExpo, Galvinia.Common.Base.Units.UnitUtilities.GetUnitSymbol(Galvinia.Common.Base.Units.UnitType.Temperature, isMetric ? UnitSystem.Metric : UnitSystem.Imperial) , "connection");
                            return new ValidationResult(valid, message); })),

                        new Validator<Connection>((cxn, value, context) => {
                        // Exposure must be strictly below the lowest pipe maximum across segments.
                        // Enumerable.Min over nullable values skips nulls, and when every value is
                        // null it returns null, which makes the comparison false.
                        var valid = cxn.MaxExposureTemp < cxn.Segments.Min(s => s.PipeType?.MaxTemp);
                        // A fixed message with no values, returned whether the check passes or
                        // fails.
                        var message = ExternalMessages.UI_Validation_Connection_MaxExposureTemp_MustBeLessThanPipeMaxTemp;
                        return new ValidationResult(valid, message); })
                        ));

                // Uses the same range bounds as MaxExposureTemp. The two family validators share
                // one condition and split on whether the family has an intermittent limit. The
                // first compares against that limit when it exists, and the second compares
                // against the continuous limit when it does not, so at most one of them can fail.
                yield return PropertyFactory.UnitProperty(cxn => cxn.MaxIntermittentExposure, NumberType.Integer, UnitType.Temperature,
                    ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                        ValidatorFactory.MakeUnitRangeValidator(cxn => cxn.Circuit.Project.Unit.TemperatureUnitSystem, ComparisonRangeType.BetweenInclusive, -20m, 593m, 0m, 1100m),
                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.IsCableFamilyUserSelected && cxn.CableFamily != null,
                            new Validator<Connection>((cxn, value, context) => {
                            var isMetric = cxn.Circuit.Project.Unit.TemperatureMetric;
                            // GetMaxIntermittentTemp takes only the circuit, while the continuous
                            // exposure lookup also takes the circuit voltage.
                            var maxIntermittentExpo = cxn.CableFamily.GetMaxIntermittentTemp(cxn.Circuit);
                            // A null intermittent limit passes here; the next validator handles
                            // that case.
                            var valid = maxIntermittentExpo == null || cxn.MaxIntermittentExposure <= maxIntermittentExpo;
                            // When the limit is null this validator passes, but the message is
                            // still formatted, and string.Format renders the null argument as
                            // empty text.
                            var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_CableFamily_MaxExposureTemp_Intermittent_FORMAT4, cxn.MaxIntermittentExposure, maxIntermittentExpo, Galvinia.Common.Base.Units.UnitUtilities.GetUnitSymbol(Galvinia.Common.Base.Units.UnitType.Temperature, isMetric ? UnitSystem.Metric : UnitSystem.Imperial), "connection");
                            return new ValidationResult(valid, message); })),

                        ValidatorFactory.MakeConditionalValidator(cxn => cxn.IsCableFamilyUserSelected && cxn.CableFamily != null,
                            new Validator<Connection>((cxn, value, context) => {
                            var ds = cxn.Circuit;
                            // The limit is looked up again because each validator is its own
                            // closure and shares no state with the previous one.
                            var maxIntermittentExpo = cxn.CableFamily.GetMaxIntermittentTemp(cxn.Circuit);
                            // Only when the family has no intermittent limit does the intermittent
                            // exposure fall back to the continuous maximum exposure.
                            if (maxIntermittentExpo.HasValue)
                                return ValidationResult.Success;

                            var isMetric = cxn.Circuit.Project.Unit.TemperatureMetric;
                            var maxExpo = cxn.CableFamily.GetMaxExposureTemp(cxn.Circuit, cxn.Circuit.Voltage);
                            // Example: with no intermittent limit and a continuous limit of 150,
                            // an intermittent exposure of 150 passes and 160 fails.
                            var valid = cxn.MaxIntermittentExposure <= maxExpo;
                            // Reuses the continuous exposure message format, with the intermittent
                            // value in the slot where the exposure goes.
                            var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_CableFamily_MaxExposureTemp_FORMAT4, cxn.MaxIntermittentExposure, maxExpo, Galvinia.Common.Base.Units.UnitUtilities.GetUnitSymbol(Galvinia.Common.Base.Units.UnitType.Temperature, isMetric ? UnitSystem.Metric : UnitSystem.Imperial), "connection");
                            return new ValidationResult(valid, message); })
                        )
                    ));

                // Uses the same inclusive bounds as the exposure temperatures. The product
                // temperature must also be strictly above maintenance. Example: maintenance 60
                // rejects a product temperature of 60 and accepts 61.
                yield return PropertyFactory.UnitProperty(cxn => cxn.MaxProductTemp, NumberType.Integer, UnitType.Temperature, ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull, ValidatorFactory.MakeUnitRangeValidator(cxn => cxn.Circuit.Project.Unit.TemperatureUnitSystem, ComparisonRangeType.BetweenInclusive, -20m, 593m, 0m, 1100m),
                    new Validator<Connection>((cxn, value, context) => {
                        // Product temperature must be strictly above maintenance temperature.
                        var valid = cxn.MaxProductTemp > cxn.Circuit.MaintenanceTemp;
                        var message = ExternalMessages.UI_Validation_Segment_MaxProductTemp_MustBeGreaterThanMaintenance;
                        return new ValidationResult(valid, message); })));
                   
            }
        }

        /// <summary>
        /// Each list property pairs a selected reference object with selectors for its display name
        /// and ID. Only CableFamily adds choice sources and further checks, while the other two
        /// only require a value.
        /// </summary>
        protected override IEnumerable<SearchableProperty<Connection>> ListProperties
        {
            get
            {
                // The arguments are the selected family, its name and ID selectors, a
                // per-connection choice source, and a project-wide source. The project-wide source
                // walks ActiveCircuits(false), their connections and each connection's compatible
                // families. Distinct then drops repeats under CableFamily's default equality,
                // since many connections can offer the same family. The checks run in this order:
                // non-metallic pipe, conductor count by circuit configuration, no VSX family with
                // AluminumTape installation, an MIQ family for Vsx installation, available cables
                // for the heater voltage, breaker size, organics exposure support, and the HTSX
                // 480V rules.
                yield return PropertyFactory.ListProperty(cxn => cxn.CableFamily, cf => cf.CableFamilyName, cf => cf.CableFamilyID,
                                                          CableFamilyDataSource,
                                                          (project, referenceDataStore, projectDataStore) => 
                                                          project.ActiveCircuits(false)
                                                          .SelectMany(circuit => circuit.Connections)
                                                          .SelectMany(cxn => CableFamilyDataSource(cxn, referenceDataStore.CableFamilies))
                                                          .Distinct(),
                                                          ValidatorFactory.MakeOptionValidator(cxn => !cxn.IsCableFamilyUserSelected, ValidatorType.IsNull, 
                                                              ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotNull,
                                                                new Validator<Connection>((cxn, value, context) => {
                                                                        // Starts as a pass, and only the non-metallic case
                                                                        // flips it. A segment with no pipe type yields null
                                                                        // for IsMetallic, which is not equal to false, so
                                                                        // that segment does not trigger the rule.
                                                                        var valid = true;
                                                                        var message = string.Empty;
                                                                        // Any segment on a non-metallic pipe requires a
                                                                        // family rated for non-metallic pipe.
                                                                        if (cxn.Segments.Any(s => s.PipeType?.IsMetallic == false) && !cxn.CableFamily.IsValidForNonMetallicPipe)
                                                                        {
                                                                            valid = false;
                                                                            message = ExternalMessages.UI_Validation_Connection_CableFamily_NotValidForNonMetallicPipe;
                                                                        }

                                                                        return new ValidationResult(valid, message); }),

                                                                new Validator<Connection>((cxn, value, context) => {
                                                                        // The ! only changes nullability analysis and does
                                                                        // not check for null at run time.
                                                                        var cableFamily = cxn.CableFamily!;
                                                                        // Built before the switch so every branch can append
                                                                        // the configuration name to its own message.
                                                                        var circuitConfigMessage = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_CableFamily_CircuitConfigFORMAT1, cxn.Circuit.CircuitConfiguration.CircuitConfigurationName);
                                                                        // False by default, which the parallel-family branch
                                                                        // relies on when it breaks without assigning valid.
                                                                        var valid = false;
                                                                        var message = string.Empty;
                                                                        // Conductor rules depend on the circuit
                                                                        // configuration. Single and Series reject
                                                                        // three-conductor families.
                                                                        switch (cxn.Circuit.CircuitConfiguration.EnumValue)
                                                                        {
                                                                            // Single and Series share one rule. Example: a
                                                                            // three-conductor family fails, while a one- or
                                                                            // two-conductor family passes.
                                                                            case e_CircuitConfiguration.Single:
                                                                            case e_CircuitConfiguration.Series:
                                                                                valid = cableFamily.NumberOfConductors != 3;
                                                                                message = ExternalMessages.UI_Validation_Connection_NumberOfConductors_CannotSelectThree + circuitConfigMessage;
                                                                                break;

                                                                            // Branch order matters: the parallel-family
                                                                            // rejection runs first, then the loop rule, then the
                                                                            // general one-or-three rule.
                                                                            case e_CircuitConfiguration.Parallel:
                                                                                // Under the parallel configuration a parallel family
                                                                                // is always rejected; valid stays false.
                                                                                if (cableFamily.IsParallel)
                                                                                {
                                                                                    message = ExternalMessages.UI_Validation_Connection_IsParallel_MustSelectSeries + circuitConfigMessage;
                                                                                    break;
                                                                                }

                                                                                // Under the parallel configuration a loop needs a
                                                                                // three-conductor family. Without a loop, one or
                                                                                // three conductors are accepted.
                                                                                if (cxn.HasLoop)
                                                                                {
                                                                                    // Example: with a loop, a one-conductor family fails
                                                                                    // here even though it would pass the rule below.
                                                                                    valid = cableFamily.NumberOfConductors == 3;
                                                                                    message = ExternalMessages.UI_Validation_Connection_CableFamily_MustUseThreeConductorWithLoop + circuitConfigMessage;
                                                                                    break;
                                                                                }

                                                                                // Example: a two-conductor family fails, while one
                                                                                // or three conductors pass.
                                                                                valid = cableFamily.NumberOfConductors == 3 || cableFamily.NumberOfConductors == 1;
                                                                                message = ExternalMessages.UI_Validation_Connection_NumberOfConductors_MustSelectOneOrThree + circuitConfigMessage;
                                                                                break;

                                                                            // Any other configuration places no conductor
                                                                            // constraint.
                                                                            default:
                                                                                // The message stays empty on this path.
                                                                                valid = true;
                                                                                break;

                                                                        }
                                                                        return new ValidationResult(valid, message); }),

                                                                ValidatorFactory.MakeConditionalValidator(cxn => cxn.InstallationMethod.EnumValue == e_InstallationMethod.AluminumTape,
                                                                    new Validator<Connection>((cxn, value, context) => new ValidationResult(!cxn.CableFamily.IsVSX, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_IsVSX_CannotUseAluminumTapeFORMAT1, cxn.InstallationMethod.EnumValue.GetLocalizedDescription())))),

                                                                ValidatorFactory.MakeConditionalValidator(cxn => cxn.InstallationMethod.EnumValue == e_InstallationMethod.Vsx,
                                                                    new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.CableFamily.IsMIQ, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_IsMIQ_MustSelectMIQFORMAT1, cxn.InstallationMethod.EnumValue.GetLocalizedDescription())))),

                                                                new Validator<Connection>((cxn, value, context) => {
                                                                        // Passes only when the family has at least one cable
                                                                        // for the circuit's heater voltage. The hint message
                                                                        // is built either way, suggesting a voltage to try.
                                                                        var isValid = cxn.CableFamily.GetCablesForHeaterVoltage(cxn.Circuit.HeaterVoltage).Any();
                                                                        // NewLine separates the fixed no-cables text from
                                                                        // the voltage hint appended below.
                                                                        var message = ExternalMessages.UI_Validation_Segment_Connection__CableFamily_NoCablesAvailable + System.Environment.NewLine;
                                                                        var cables = cxn.CableFamily.Cables;
                                                                        // A min-to-max voltage range is suggested only when
                                                                        // every cable has a MinVAC; otherwise only the
                                                                        // highest MaxVAC is suggested.
                                                                        if (cables.All(c => c.MinVAC.HasValue))
                                                                        {
                                                                            // The suggested range runs from the lowest MinVAC to
                                                                            // the highest MaxVAC across all cables. Example:
                                                                            // cables with MinVAC 100 and 200 and MaxVAC 277 and
                                                                            // 480 suggest 100 to 480.
                                                                            var val = new { MinVAC = cables.Min(c => c.MinVAC.Value), MaxVAC = cables.Max(c => c.MaxVAC) };
                                                                            message += string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_Connection__CableFamily_TryVoltageBT, val.MinVAC, val.MaxVAC);
                                                                        }
                                                                        else
                                                                        {
                                                                            // Only the highest MaxVAC is offered, as an upper
                                                                            // value to try.
                                                                            var maxVAC = cables.Max(c => c.MaxVAC);
                                                                            message += string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Segment_Connection__CableFamily_TryVoltageLess, maxVAC);
                                                                        }

                                                                    // The hint message is returned even on a pass, in
                                                                    // the same way as the other validators in this
                                                                    // chain.
                                                                    return new ValidationResult(isValid, message); }),

                                                                new Validator<Connection>((cxn, value, context) => {
                                                                        // Startup amps take precedence over operating amps.
                                                                        // When the family has neither, there is no limit and
                                                                        // the check passes.
                                                                        var maxStartTemp = cxn.CableFamily.MaxStartupAmps ?? cxn.CableFamily.MaxOperatingAmps;
                                                                        // The family's startup value is used first, and its
                                                                        // operating value only when the startup value is
                                                                        // null.
                                                                        if (maxStartTemp == null)
                                                                            return ValidationResult.Success;

                                                                        // True only for the IEC_IECEx agency. It decides
                                                                        // whether the floor of 40 below is applied.
                                                                        var isAutoZone = cxn.Circuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.IEC_IECEx;
                                                                        // Breaker limit for the family. Under IEC the limit
                                                                        // is the family's amp value itself; otherwise it is
                                                                        // that value but never below 40. Example: a value of
                                                                        // 30 gives a limit of 30 under IEC and 40 otherwise;
                                                                        // a value of 50 gives 50 either way.
                                                                        var breakerSize = isAutoZone ? maxStartTemp.Value : Math.Max(maxStartTemp.Value, 40);
                                                                        // The limit is inclusive. Example: a limit of 40
                                                                        // accepts a breaker of 40 and rejects 50.
                                                                        var valid = cxn.Circuit.CircuitBreakerSize <= breakerSize;
                                                                        // The arguments are the circuit's breaker size, the
                                                                        // computed limit and the agency's AreaName.
                                                                        var message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_CableFamily_MaxAmps_FORMAT3, cxn.Circuit.CircuitBreakerSize, breakerSize, cxn.Circuit.Project.ElectricalStandardsAgency.AreaName);
                                                                        return new ValidationResult(valid, message); }),

                                                                ValidatorFactory.MakeConditionalValidator(cxn => cxn.Segments.Any(s => s.Connection.ChemicalExposure.EnumValue == e_ChemicalExposure.Organics),
                                                                    new Validator<Connection>((cxn, value, context) => new ValidationResult(cxn.CableFamily.SupportsOrganicsExposure, string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Connection_SupportsOrganicsExposure_ChemicalExposureNotSupportedFORMAT1, e_ChemicalExposure.Organics.GetLocalizedDescription())))),

                                                                new Validator<Connection>((cxn, value, context) => {
                                                                        var isValid = true;
                                                                        // With no circuit the check passes. Only an HTSX
                                                                        // 480V cable for the circuit voltage is tested
                                                                        // against the electrical standards class and
                                                                        // division or zone.
                                                                        if (cxn.Circuit is { } ds)
                                                                        {
                                                                            var elstds = ds?.ElectricalStandardsClass;
                                                                            var elsda = ds?.ElectricalStandardsDivisionOrZone;
                                                                            // The circuit Voltage, not HeaterVoltage, decides
                                                                            // whether the cable counts as an HTSX 480V cable.
                                                                            var v = ds.Voltage;
                                                                            var checkHtsx = cxn is object ? cxn.IsHTSX480VCable(v) : false;
                                                                            // This reduces to: the cable is not an HTSX 480V
                                                                            // cable, or the HTSX 480V rules hold for the
                                                                            // circuit's class and division or zone. Example: an
                                                                            // HTSX 480V cable whose rules fail sets isValid to
                                                                            // false.
                                                                            isValid = checkHtsx == false || (checkHtsx && cxn.AreHTSX480VRulesValidForElectricalStandards(elstds, elsda));
                                                                        }

                                                                        // Success returns early, so the failure message
                                                                        // below is built only when the check fails.
                                                                        if (isValid)
                                                                            return ValidationResult.Success;

                                                                        // The format string is passed with no arguments, so
                                                                        // the resource text is used as it stands.
                                                                        string message = string.Format(CultureInfo.CurrentCulture, ExternalMessages.UI_Validation_Circuit_HTSX_480V_Invalid_For_NEC_ClassIDiv1);
                                                                        return new ValidationResult(isValid, message); })
                                                              )));


                // Only requires a value. The installation method it holds drives several rules
                // above, including the Channels, Vsx and AluminumTape checks.
                yield return PropertyFactory.ListProperty(cxn => cxn.InstallationMethod, im => im.InstallationMethodName, im => im.InstallationMethodID, ValidatorType.IsNotNull);

                // Only requires a value. Its Organics value is read by the organics exposure check
                // on the cable family.
                yield return PropertyFactory.ListProperty(cxn => cxn.ChemicalExposure, ce => ce.ChemicalExposureName, ce => ce.ChemicalExposureID, ValidatorType.IsNotNull);
            }
        }

        /// <summary>
        /// Feeds both the per-connection choice list and the project-wide list built in
        /// ListProperties, so this filter shapes both.
        /// </summary>
        private static IEnumerable<CableFamily> CableFamilyDataSource(Connection cxn, IEnumerable<CableFamily> cfTable)
        {
            // No choices are offered when the family is not user selected or the circuit has no
            // electrical standards class, so the project-wide list gathers families only from
            // connections that qualify.
            if (cxn.IsCableFamilyUserSelected == false || cxn.Circuit.ElectricalStandardsClass is null)
            {
                // An empty sequence rather than null, so the SelectMany in the project-wide source
                // can flatten it without a special case.
                return Enumerable.Empty<CableFamily>();
            }

            // Compatibility is decided by the connection itself from the supplied table of
            // families.
            return cxn.GetCompatibleCableFamilies(cfTable);
        }

        /// <summary>
        /// Returns the instance created when the type is initialized, so every caller gets the same
        /// object.
        /// </summary>
        public static ConnectionProperties Default => s_Default;
    }
}
