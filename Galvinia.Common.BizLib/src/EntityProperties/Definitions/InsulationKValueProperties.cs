/*
 * Defines the searchable, validated property set for an insulation k-value entity. A single shared
 * instance comes from Default, and an enum-keyed indexer maps each member name onto the base class
 * lookup. Only one unit property, thermal conductivity, is defined; the boolean, text and list
 * sequences are empty.
 */
namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    using Galvinia.Common.Base;
    using Galvinia.Common.BizLib.EntityValidation;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.Resources;
    using System.Collections.Generic;

    public sealed class InsulationKValueProperties : AEntityProperties<InsulationKValue>
    {
        private static readonly InsulationKValueProperties s_Default = new InsulationKValueProperties();

        private InsulationKValueProperties()
        {
        }

        public SearchableProperty<InsulationKValue> this[InsulationKValue.PropertyMembers propertyMember]
        {
            get
            {
                // ToString turns the enum member into the string key, so member names must match
                // the names the base class stored.
                return base[propertyMember.ToString()];
            }
        }

        public static InsulationKValueProperties Default => s_Default;

        protected override IEnumerable<SearchableProperty<InsulationKValue>> BooleanProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableTextProperty<InsulationKValue>> TextProperties
        {
            get
            {
                yield break;
            }
        }

        protected override IEnumerable<SearchableUnitProperty<InsulationKValue>> UnitProperties
        {
            // Thermal conductivity must be greater than zero and must also pass a
            // less-than-or-equal limit. That limit is built from 14.42202m and 100 together with
            // the unit system of the parent InsulationType's unit. Evaluating that selector
            // requires InsulationType and its Unit to be set on the entity.
            get
            {
                //  Thermal Conductivity.
                yield return PropertyFactory
                    .UnitProperty(
                        ikv => ikv.ThermalConductivity,
                        ValidatorFactory.MakeCompoundValidator(
                            ValidatorType.GreaterThanZero,
                            ValidatorFactory.MakeUnitLimitValidator(
                                ikv => ikv.InsulationType.Unit.GetUnitSystem(InsulationKValue.PropertyMembers.ThermalConductivity),
                                ComparisonLimitType.LessThanOrEqualTo,
                                14.42202m,
                                100)));
            }
        }

        protected override IEnumerable<SearchableProperty<InsulationKValue>> ListProperties
        {
            get
            {
                yield break;
            }
        }
    }
}
