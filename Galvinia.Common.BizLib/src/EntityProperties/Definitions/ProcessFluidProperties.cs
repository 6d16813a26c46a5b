/*
 * Defines the validation rules for a process fluid's name, description and physical properties,
 * and hands them out through one shared instance. Each overridden property getter is an iterator,
 * so every enumeration builds new property and validator objects from the factories. Text rules
 * combine a not-empty check with a duplicate-name query against the data store. Unit rules check
 * ranges or upper limits through a unit-system selector, and some apply only when the fluid's
 * melting-point or boiling-point flags are set.
 */
using Galvinia.Common.Base;

using Galvinia.Common.Base.Units;


using Galvinia.Common.BizLib.EntityValidation;


using Galvinia.Common.DomainObjects.DataObjects;

using Galvinia.Common.DomainObjects.DataStores;

using Galvinia.Common.Resources;

using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
    /// <summary>
    /// Class to define and provide custom behaviour for <see cref="ProcessFluid"/> entity properties.
    /// </summary>
    public sealed class ProcessFluidProperties : AEntityProperties<ProcessFluid>
    {
        /// <summary>
        /// Singleton instance of the <see cref="ProcessFluidProperties"/> type.
        /// </summary>
        private static readonly ProcessFluidProperties s_Default = new ProcessFluidProperties();

        /// <summary>
        /// Provides globally accessible reference to the default <see cref="ProcessFluidProperties"/> instance.
        /// </summary>
        public static ProcessFluidProperties Default
        {
            // Because the constructor is private, this is the only instance, built once when the
            // class is first used.
            get { return s_Default; }
        }

        private ProcessFluidProperties()
        {
        }

        /// <summary>
        /// Provides a friendlier syntax for accessing properties by strongly typed member.
        /// </summary>
        /// <param name="propertyMember">A <see cref="ProcessFluid.PropertyMembers"/> enum member.</param>
        /// <returns>A <see cref="SearchableProperty" /> object with a strongly typed entity.</returns>
        public new SearchableProperty<ProcessFluid> this[ProcessFluid.PropertyMembers propertyMember]
        {
            // Turns the enum member into its name, so PropertyMembers.Density becomes "Density",
            // and looks it up through the base string indexer. The new modifier hides the base
            // indexer for callers holding this type.
            get { return base[propertyMember.ToString()]; }
        }

        protected override IEnumerable<SearchableProperty<ProcessFluid>> BooleanProperties
        {
            // An empty iterator, so ProcessFluid has no boolean properties.
            get { yield break; }
        }

        protected override IEnumerable<SearchableTextProperty<ProcessFluid>> TextProperties
        {
            get
            {
                // The compound validator holds the not-empty rule and a duplicate-name rule. The
                // duplicate rule reads the entity's own ProcessFluidName rather than the value
                // passed in.
                yield return PropertyFactory.TextProperty
                (

                    pf => pf.ProcessFluidName,

                    100,

                    ValidatorFactory.MakeCompoundValidator
                    (

                        ValidatorType.IsNotEmpty,

                        new Validator<ProcessFluid>
                        (

                            (ProcessFluid processFluid, object name, CompuTraceDataStore context) =>
                            {
                                // Collects every unit treated as equivalent to this fluid's unit
                                // in the General category. Fluids whose unit falls outside this
                                // set may share the name.
                                var equivalentUnits = processFluid.Unit.GetEquivalentUnits(e_ApplicableUnitCategories.General);

                                // A clash needs a different ID, the same project, the same name
                                // and an equivalent unit. Example: "Water" exists in project 5
                                // with an equivalent unit, and a new "Water" is added to project
                                // 5, so the rule fails. Re-saving the existing record passes,
                                // because its own ID is excluded.
                                var isValid = !context.ProcessFluids.Any
                                (
                                    (pf) => pf.ProcessFluidID != processFluid.ProcessFluidID &&
                                            equivalentUnits.Contains((e_Unit)pf.Unit.UnitID) &&
                                            pf.ProcessFluidName == processFluid.ProcessFluidName &&
                                            pf.ProjectID == processFluid.ProjectID
                                );

                                return new ValidationResult(isValid, ExternalMessages.UI_Validation_ProcessFluid_DuplicateName);
                            }

                        )

                    )

                );

                // The description has the not-empty rule and the same argument of 100 as the name,
                // but no uniqueness check.
                yield return PropertyFactory.TextProperty
                (

                    pf => pf.Description,

                    100,

                    ValidatorType.IsNotEmpty

                );
            }
        }

        protected override IEnumerable<SearchableUnitProperty<ProcessFluid>> UnitProperties
        {
            get
            {
                // The melting point has two rules: an ordering check against the boiling point,
                // and a range check that runs only when both points are applicable.
                yield return PropertyFactory.UnitProperty
                (

                    pf => pf.MeltingPoint,

                    ValidatorFactory.MakeCompoundValidator
                    (

                        new Validator<ProcessFluid>
                        (

                            (entity, value, context) => 
                            {

                                // Passes when either flag is off. Otherwise both values must be
                                // present and melting must be below boiling. Example: melting 80
                                // and boiling 200 passes, melting 200 and boiling 80 fails, and a
                                // missing boiling point fails.
                                var isValid = 
                                (
                                    !entity.IsMeltingPointApplicable ||
                                    !entity.IsBoilingPointApplicable || 
                                    (
                                        entity.MeltingPoint < entity.BoilingPoint &&
                                        entity.MeltingPoint != null &&
                                        entity.BoilingPoint != null
                                    )
                                );

                                // The same ordering check and message are attached to BoilingPoint
                                // too, so a bad pair is reported on whichever field is validated.
                                return new ValidationResult(isValid, ExternalMessages.UI_Validation_ProcessFluid_MeltingPointMustBeLessThanBoilingPoint);

                            }

                        ),

                        ValidatorFactory.MakeConditionalValidator
                        (

                            pf => pf.IsMeltingPointApplicable && pf.IsBoilingPointApplicable,

                            ValidatorFactory.MakeUnitRangeValidator
                            (

                                pf => pf.Unit.GetUnitSystem(ProcessFluid.PropertyMembers.MeltingPoint),

                                ComparisonRangeType.BetweenInclusive,

                                (decimal)(-30.0),
                                (decimal)650.0,

                                (decimal)(-20.0),
                                (decimal)1200.0

                            )

                        )

                    )

                );

                // Density always gets a range check. The selector picks the entity's unit system
                // for density, and two min/max pairs follow: 0.16 to 8010, then 0.01 to 500.
                yield return PropertyFactory.UnitProperty
                (

                    pf => pf.Density,

                    ValidatorFactory.MakeUnitRangeValidator
                    (

                        pf => pf.Unit.GetUnitSystem(ProcessFluid.PropertyMembers.Density),

                        ComparisonRangeType.BetweenInclusive,

                        (decimal)0.16,
                        8010,

                        (decimal)0.01,
                        500

                    )

                );

                // Specific heat follows the same pattern as density, with the pairs 42 to 8373 and
                // 0.01 to 2.
                yield return PropertyFactory.UnitProperty
                (

                    pf => pf.SpecificHeat,

                    ValidatorFactory.MakeUnitRangeValidator
                    (

                        pf => pf.Unit.GetUnitSystem(ProcessFluid.PropertyMembers.SpecificHeat),

                        ComparisonRangeType.BetweenInclusive,

                        42,
                        8373,

                        (decimal)0.01,
                        2

                    )

                );

                // Heat of fusion is checked only when the melting point is applicable. It must
                // then be zero or more and no higher than the limit for its unit system, either
                // 465170 or 200.
                yield return PropertyFactory.UnitProperty
                (

                    pf => pf.HeatOfFusion,

                    ValidatorFactory.MakeConditionalValidator
                    (

                        pf => pf.IsMeltingPointApplicable,

                        ValidatorFactory.MakeCompoundValidator
                        (

                            ValidatorType.GreaterThanOrEqualToZero,

                            ValidatorFactory.MakeUnitLimitValidator
                            (

                                pf => pf.Unit.GetUnitSystem(ProcessFluid.PropertyMembers.HeatOfFusion),

                                ComparisonLimitType.LessThanOrEqualTo,

                                465170,
                                200

                            )

                        )

                    )

                );

                // Mirrors heat of fusion, but depends on the boiling-point flag and uses the
                // limits 2325852 and 1000.
                yield return PropertyFactory.UnitProperty
                (

                    pf => pf.HeatOfVaporization,

                    ValidatorFactory.MakeConditionalValidator
                    (

                        pf => pf.IsBoilingPointApplicable,

                        ValidatorFactory.MakeCompoundValidator
                        (

                            ValidatorType.GreaterThanOrEqualToZero,

                            ValidatorFactory.MakeUnitLimitValidator
                            (

                                pf => pf.Unit.GetUnitSystem(ProcessFluid.PropertyMembers.HeatOfVaporization),

                                ComparisonLimitType.LessThanOrEqualTo,

                                2325852,
                                1000

                            )

                        )

                    )

                );

                yield return PropertyFactory.UnitProperty
                (

                    pf => pf.BoilingPoint,

                    ValidatorFactory.MakeCompoundValidator
                    (

                        new Validator<ProcessFluid>
                        (
                              (entity, value, context) =>
                              {
                                  // Because && binds tighter than ||, this groups the same way as
                                  // the bracketed melting-point check and gives the same result.
                                  var isValid =
                                  (
                                      !entity.IsMeltingPointApplicable ||
                                      !entity.IsBoilingPointApplicable ||
                                      entity.MeltingPoint <  entity.BoilingPoint &&
                                          entity.MeltingPoint != null &&
                                          entity.BoilingPoint != null
                                  );

                                  return new ValidationResult(isValid, ExternalMessages.UI_Validation_ProcessFluid_MeltingPointMustBeLessThanBoilingPoint);

                              }

                          ),

                          ValidatorFactory.MakeConditionalValidator
                          (
                              pf => pf.IsMeltingPointApplicable && pf.IsBoilingPointApplicable,

                              ValidatorFactory.MakeUnitRangeValidator
                              (

                                  pf => pf.Unit.GetUnitSystem(ProcessFluid.PropertyMembers.BoilingPoint),

                                  ComparisonRangeType.BetweenInclusive,

                                  (decimal)(-30.0),
                                  (decimal)650.0,

                                  (decimal)(-20.0),
                                  (decimal)1200.0

                              )

                          )

                      )

                      );

                // The maximum temperature uses the same range pairs as the melting and boiling
                // points, but it is always checked, with no condition on the flags.
                yield return PropertyFactory.UnitProperty
                (

                    pf => pf.MaxTemp,

                    ValidatorFactory.MakeUnitRangeValidator
                    (

                        pf => pf.Unit.GetUnitSystem(ProcessFluid.PropertyMembers.MaxTemp),

                        ComparisonRangeType.BetweenInclusive,

                        (decimal)(-30.0),
                        (decimal)650.0,

                        (decimal)(-20.0),
                        (decimal)1200.0

                    )

                );
            }
        }

        protected override IEnumerable<SearchableProperty<ProcessFluid>> ListProperties
        {
            // An empty iterator, so ProcessFluid has no list properties.
            get { yield break; }
        }
    }
}
