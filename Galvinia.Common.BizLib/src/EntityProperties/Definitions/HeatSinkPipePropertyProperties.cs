/*
 * Defines which properties of a heat-sink pipe entity can be searched and what each value must
 * satisfy before it is accepted. One shared instance is exposed through Default. Callers look up a
 * property definition through the enum-keyed indexer, which passes the member's name to the base
 * class lookup. Only the unit-valued sequence yields anything; the boolean, text and list
 * sequences are empty. Most unit rules depend on the owning HeatSink: either the member must be in
 * its VisibleMembers, or its cable-calculation mode must match.
 */
namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    using Galvinia.Common.Base;
    using Galvinia.Common.Base.Units;
    using Galvinia.Common.BizLib.EntityValidation;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.Resources;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class HeatSinkPipePropertyProperties : AEntityProperties<HeatSinkPipeProperty>
    {
        /// <summary>
        /// Built once when the type is initialised. Because the constructor is private, this is the
        /// only instance, so every caller of Default shares the same property definitions.
        /// </summary>
        private static readonly HeatSinkPipePropertyProperties s_Default = new HeatSinkPipePropertyProperties();

        private HeatSinkPipePropertyProperties()
        {
        }

        /// <summary>
        /// The enum member is converted with ToString, so each PropertyMembers name must match the
        /// key the base class registered for that property.
        /// </summary>
        public SearchableProperty<HeatSinkPipeProperty> this[HeatSinkPipeProperty.PropertyMembers propertyMember]
        {
            get
            {
                return base[propertyMember.ToString()];
            }
        }

        public static HeatSinkPipePropertyProperties Default => s_Default;

        protected override IEnumerable<SearchableProperty<HeatSinkPipeProperty>> BooleanProperties
        {
            get
            {
                // yield break produces an empty sequence, so this entity defines no boolean
                // properties; the text and list sequences below work the same way.
                yield break;
            }
        }

        protected override IEnumerable<SearchableTextProperty<HeatSinkPipeProperty>> TextProperties
        {
            get
            {
                yield break;
            }
        }
        /// <summary>
        /// Each yield builds one property from a selector and a validator. A compound validator
        /// combines several checks. A conditional validator runs its inner check only when its
        /// predicate on the owning HeatSink is true, so a value whose member is not visible on the
        /// heat sink is not checked at all.
        /// </summary>
        protected override IEnumerable<SearchableUnitProperty<HeatSinkPipeProperty>> UnitProperties
        {
            // Pipe size has three checks. It must be greater than zero. It must be within the
            // less-than-or-equal limit built from the numbers 1830 and 72 and the unit system the
            // heat sink reports for PipeSize. It must be unique among the heat sink's pipe
            // properties, and that check skips the entity's own row by comparing IDs. For example,
            // with sizes 2, 2 and 3 on one heat sink, both rows of size 2 fail and the row of size
            // 3 passes. Total Watts is the exception to the visibility rule: it is checked only
            // when the heat sink's cable calculation is SpecifyPower, with bounds 0 and 1500.
            get
            {
                //  Pipe Size.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.PipeSize,
                        ValidatorFactory.MakeCompoundValidator(
                            ValidatorType.GreaterThanZero,
                            ValidatorFactory.MakeUnitLimitValidator(
                                hspp => hspp.HeatSink.Unit.GetUnitSystem(HeatSinkPipeProperty.PropertyMembers.PipeSize),
                                ComparisonLimitType.LessThanOrEqualTo,
                                1830,
                                72),
                            new Validator<HeatSinkPipeProperty>(
                                (hspp, value, context) =>
                                    new ValidationResult(
                                        !hspp.HeatSink.HeatSinkPipeProperties_HeatSinkID.Any(
                                            pp => pp.HeatSinkPipePropertyID != hspp.HeatSinkPipePropertyID && pp.PipeSize == hspp.PipeSize),
                                        ExternalMessages.UI_ValueMustBeUnique))));

                //  Face-to-Face Dimension.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.FaceToFaceDimension,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers.Contains(HeatSinkPipeProperty.PropertyMembers.FaceToFaceDimension),
                            ValidatorType.GreaterThanZero));

                //  Fin Thermal Conductivity.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.FinThermalConductivity,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers.Contains(HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity),
                            ValidatorFactory.MakeCompoundValidator(
                                ValidatorType.GreaterThanZero,
                                ValidatorFactory.MakeUnitLimitValidator(
                                    hspp =>
                                        hspp.HeatSink.Unit.GetUnitSystem(HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity),
                                    ComparisonLimitType.LessThanOrEqualTo,
                                    173,
                                    1200))));

                //  Stem Diameter.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.StemDiameter,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers.Contains(HeatSinkPipeProperty.PropertyMembers.StemDiameter),
                            ValidatorType.GreaterThanZero));

                //  Flange Diameter.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.FlangeDiameter,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers.Contains(HeatSinkPipeProperty.PropertyMembers.FlangeDiameter),
                            ValidatorType.GreaterThanZero));

                //  Max Recommended Length.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.MaxRecommendedLength,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers.Contains(HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength),
                            ValidatorType.GreaterThanZero));

                //  Heater Length.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.HeaterLength,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers.Contains(HeatSinkPipeProperty.PropertyMembers.HeaterLength),
                            ValidatorFactory.MakeCompoundValidator(
                                ValidatorType.GreaterThanZero,
                                new Validator<HeatSinkPipeProperty>(
                                    (entity, value, context) =>
                                    {
                                        // Both values are read from the entity itself rather than
                                        // from the validator's value argument. The check therefore
                                        // compares against whatever MaxRecommendedLength currently
                                        // holds on the same entity.
                                        double? heaterLength = entity.HeaterLength;
                                        double recLength = entity.MaxRecommendedLength;

                                        // A null heater length makes the lifted comparison false,
                                        // so it is rejected. Equal lengths pass: a heater length
                                        // of 12 with a maximum of 12 is accepted, while 12.5 is
                                        // rejected.
                                        return new ValidationResult(
                                            heaterLength <= recLength,
                                            ExternalMessages.UI_Validation_HeatSinkPipeProperty_HeaterLength);
                                    }))));

                //  Total Watts.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.TotalWatts,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.HeatSinkCableCalculation.EnumValue == e_HeatSinkCableCalculation.SpecifyPower,
                            ValidatorFactory.MakeRangeValidator(
                                0,
                                1500)));

                //  Equivalent Pipe Length.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.EquivalentPipeLength,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers
                                       .Contains(HeatSinkPipeProperty.PropertyMembers.EquivalentPipeLength),
                            ValidatorType.GreaterThanZero));

                //  Support Length.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.SupportLength,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers
                                        .Contains(HeatSinkPipeProperty.PropertyMembers.SupportLength),
                            ValidatorType.GreaterThanZero));

                //  Support Thickness.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.SupportThickness,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers
                                        .Contains(HeatSinkPipeProperty.PropertyMembers.SupportThickness),
                            ValidatorType.GreaterThanZero));

                //  Notch Length.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.NotchLength,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers
                                        .Contains(HeatSinkPipeProperty.PropertyMembers.NotchLength),
                            ValidatorType.GreaterThanZero));

                //  Notch Depth.
                yield return PropertyFactory
                    .UnitProperty(
                        hspp => hspp.NotchDepth,
                        ValidatorFactory.MakeConditionalValidator(
                            hspp => hspp.HeatSink.VisibleMembers
                                        .Contains(HeatSinkPipeProperty.PropertyMembers.NotchDepth),
                            ValidatorType.GreaterThanZero));
            }
        }

        protected override IEnumerable<SearchableProperty<HeatSinkPipeProperty>> ListProperties
        {
            get
            {
                // Empty sequence: no list properties are defined for this entity.
                yield break;
            }
        }
    }
}
