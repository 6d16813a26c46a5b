/*
 * Defines the searchable, validated properties of an insulation type: a unique, non-empty name, a
 * non-empty description, and minimum and maximum temperatures. The single shared instance comes
 * from Default, and the enum-keyed indexer passes member names to the base class lookup. The
 * temperature range checks take their unit system from the type's Unit. The minimum-temperature
 * rule reads MaxTemp from the same entity, so the two values are validated together.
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
    using System.ComponentModel;
    using System.Linq;

    public sealed class InsulationTypeProperties : AEntityProperties<InsulationType>
    {
        private static readonly InsulationTypeProperties s_Default = new InsulationTypeProperties();

        private InsulationTypeProperties()
        {
        }

        public SearchableProperty<InsulationType> this[InsulationType.PropertyMembers propertyMember]
        {
            get
            {
                return base[propertyMember.ToString()];
            }
        }

        public static InsulationTypeProperties Default => s_Default;

        protected override IEnumerable<SearchableProperty<InsulationType>> BooleanProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableTextProperty<InsulationType>> TextProperties
        {
            // The name must be non-empty and unique, and the description only non-empty. Both are
            // declared with 100 as their numeric argument. A name clashes only with another
            // insulation type in the same project whose name is equal under ordinal string
            // equality and whose unit is temperature-equivalent to this one. For example, "Foam"
            // in project 1 does not clash with "Foam" in project 2, or with "foam" in project 1.
            get
            {
                //  Insulation Type Name.
                yield return PropertyFactory
                    .TextProperty(
                        it => it.InsulationTypeName,
                        100,
                        ValidatorFactory.MakeCompoundValidator(
                            ValidatorType.IsNotEmpty,
                            new Validator<InsulationType>((insulationType, name, context) =>
                            {
                                // These are the units that count as equivalent for temperature to
                                // this type's unit. Another type's UnitID is cast to e_Unit and
                                // must appear in this array for a name clash to be reported.
                                e_Unit[] arrEquivalentUnits = insulationType.Unit.GetEquivalentUnits(e_ApplicableUnitCategories.Temperature);
                                return new ValidationResult(!context.InsulationTypes.Any(it => it.InsulationTypeID != insulationType.InsulationTypeID
                                        && arrEquivalentUnits.Contains((e_Unit)it.Unit.UnitID)
                                        && it.InsulationTypeName == insulationType.InsulationTypeName
                                        && it.ProjectID == insulationType.ProjectID), ExternalMessages.UI_Validation_InsulationType_DuplicateName);
                            })));
                //  Description.
                yield return PropertyFactory
                    .TextProperty(
                        it => it.Description,
                        100,
                        ValidatorType.IsNotEmpty);
            }
        }

        protected override IEnumerable<SearchableUnitProperty<InsulationType>> UnitProperties
        {
            // Max temp is checked inclusively against one of two bound pairs, (-20, 649) or (-4,
            // 1200), together with the type's TemperatureUnitSystem. The minimum below uses the
            // same pattern with (-62, 649) and (-80, 1200).
            get
            {
                //  Max Temp.
                yield return PropertyFactory
                    .UnitProperty(
                        it => it.MaxTemp,
                        ValidatorFactory.MakeUnitRangeValidator(
                            it => it.Unit.TemperatureUnitSystem,
                            ComparisonRangeType.BetweenInclusive,
                            -20,
                            649,
                            -4,
                            1200));

                //  Min Temp.
                yield return PropertyFactory
                    .UnitProperty(
                        it => it.MinTemp,
                        ValidatorFactory.MakeCompoundValidator(
                            new Validator<InsulationType>(
                                (entity, value, context) =>
                                {
                                    // The order check runs before the range check. A null minimum
                                    // makes the lifted comparison false, so it fails. The
                                    // comparison is strict: a minimum of 100 with a maximum of 100
                                    // fails, and 99 passes.
                                    int? minTemp = entity.MinTemp;
                                    int maxTemp = entity.MaxTemp;

                                    return new ValidationResult(
                                        minTemp < maxTemp,
                                        ExternalMessages.UI_Validation_InsulationType_MinTempMustBeLessThanMaxTemp);
                                }),
                            ValidatorFactory.MakeUnitRangeValidator(
                                it => it.Unit.TemperatureUnitSystem,
                                ComparisonRangeType.BetweenInclusive,
                                -62,
                                649,
                                -80,
                                1200)));
            }
        }

        protected override IEnumerable<SearchableProperty<InsulationType>> ListProperties
        {
            get
            {
                yield break;
            }
        }
    }
}
