/*
 * Defines the searchable, validated properties of a pipe type. Name and description are text
 * properties, and density, specific heat, maximum temperature and thermal conductivity are unit
 * values. Each unit check gets its limits through the pipe type's own unit, and Default is the
 * single shared instance built by the private constructor.
 */
using System.Linq;

using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	public sealed class PipeTypeProperties : AEntityProperties<PipeType>
	{
		public SearchableProperty<PipeType> this[PipeType.PropertyMembers propertyMember] => base[propertyMember.ToString()];

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<PipeType>> BooleanProperties
		{
			get
			{
				yield break;
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableTextProperty<PipeType>> TextProperties
		{
			get
			{
				// The name must be non-empty and may not repeat within the same project among
				// other pipe types whose unit is in the Temperature equivalent-unit set of this
				// type's unit; the type's own ID is skipped. Example: two "Steel" types in one
				// project with equivalent units conflict, but the same name in another project or
				// with a non-equivalent unit passes.
				yield return PropertyFactory.TextProperty(pt => pt.PipeTypeName, 100,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.IsNotEmpty,
						new Validator<PipeType>((pipeType, name, context) =>
						{
							// Computed once per validation, before the Any scan, rather than once
							// for each compared pipe type.
							var arrEquivalentUnits = pipeType.Unit.GetEquivalentUnits(e_ApplicableUnitCategories.Temperature);

							return new ValidationResult(
								condition: !context.PipeTypes.Any(pt =>
									pt.PipeTypeID != pipeType.PipeTypeID &&
									arrEquivalentUnits.Contains((e_Unit)pt.Unit.UnitID) &&
									pt.PipeTypeName == pipeType.PipeTypeName &&
									pt.ProjectID == pipeType.ProjectID),
								message: ExternalMessages.UI_Validation_PipeType_DuplicateName);
						})));

				yield return PropertyFactory.TextProperty(pt => pt.Description, 100, ValidatorType.IsNotEmpty);
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableUnitProperty<PipeType>> UnitProperties
		{
			get
			{
				yield return PropertyFactory.UnitProperty(pt => pt.Density,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						ValidatorFactory.MakeUnitLimitValidator(pt => pt.Unit.GetUnitSystem(PipeType.PropertyMembers.Density),
							ComparisonLimitType.LessThanOrEqualTo,
							16018m,
							1000m)));

				yield return PropertyFactory.UnitProperty(pt => pt.SpecificHeat,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						ValidatorFactory.MakeUnitLimitValidator(pt => pt.Unit.GetUnitSystem(PipeType.PropertyMembers.SpecificHeat),
							ComparisonLimitType.LessThanOrEqualTo,
							4187m,
							1m)));

				// Unlike the other unit properties, MaxTemp has no GreaterThanZero check; only the
				// range validator with its two bound pairs applies.
				yield return PropertyFactory.UnitProperty(pt => pt.MaxTemp,
					ValidatorFactory.MakeUnitRangeValidator(pt => pt.Unit.GetUnitSystem(PipeType.PropertyMembers.MaxTemp),
						ComparisonRangeType.BetweenRightInclusive,
						0m,
						816m,
						0m,
						1500m));

				yield return PropertyFactory.UnitProperty(pt => pt.ThermalConductivity,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						ValidatorFactory.MakeUnitLimitValidator(pt => pt.Unit.GetUnitSystem(PipeType.PropertyMembers.ThermalConductivity),
							ComparisonLimitType.LessThanOrEqualTo,
							173m,
							1200m)));
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<PipeType>> ListProperties
		{
			get
			{
				yield break;
			}
		}

		private PipeTypeProperties()
		{
		}

		private static readonly PipeTypeProperties s_Default = new PipeTypeProperties();

		public static PipeTypeProperties Default => s_Default;
	}
}
