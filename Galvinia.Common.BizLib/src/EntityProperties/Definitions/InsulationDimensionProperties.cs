/*
 * Declares the searchable, validated properties of an insulation dimension and shares them through
 * one Default instance. Only unit properties are defined. Each is a member selector with a
 * compound validator that joins GreaterThanZero to a limit, uniqueness or diameter-order rule.
 * Several of these rules read sibling values or the owning insulation type, not just the value
 * being set.
 */
using System.Linq;

using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	public sealed class InsulationDimensionProperties : AEntityProperties<InsulationDimension>
	{
		public SearchableProperty<InsulationDimension> this[InsulationDimension.PropertyMembers propertyMember] => base[propertyMember.ToString()];

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<InsulationDimension>> BooleanProperties
		{
			get
			{
				yield break;
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableTextProperty<InsulationDimension>> TextProperties
		{
			get
			{
				yield break;
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableUnitProperty<InsulationDimension>> UnitProperties
		{
			get
			{
				// Nominal size must be positive, within the limit chosen through the insulation
				// type's unit, and unique as a size-and-thickness pair among that type's other
				// dimensions. The matching ID is excluded, so a dimension never collides with
				// itself. Example: beside an existing size 2 with thickness 1, another size 2 with
				// thickness 1 fails, while size 2 with thickness 1.5 passes.
				yield return PropertyFactory.UnitProperty(id => id.NominalInsulationSize,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						ValidatorFactory.MakeUnitLimitValidator(id => id.InsulationType.Unit.GetUnitSystem(InsulationDimension.PropertyMembers.NominalInsulationSize),
							ComparisonLimitType.LessThanOrEqualTo,
							1880m,
							74m),

					new Validator<InsulationDimension>((id, value, context) => new ValidationResult(
						condition: !id.InsulationType.InsulationDimensions.Any(d => d.InsulationDimensionID != id.InsulationDimensionID &&
						                                                            d.NominalInsulationSize == id.NominalInsulationSize &&
						                                                            d.Thickness == id.Thickness),
						message: ExternalMessages.UI_ValueMustBeUnique))));

				// Only positivity is checked here; the size-and-thickness pair rule is attached to
				// NominalInsulationSize.
				yield return PropertyFactory.UnitProperty(id => id.Thickness, ValidatorType.GreaterThanZero);

				// The strict inner-below-outer rule sits on both diameters, so editing either one
				// re-tests the pair; equal diameters such as 40 and 40 fail.
				yield return PropertyFactory.UnitProperty(id => id.ActualInnerDiameter,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						new Validator<InsulationDimension>((entity, value, context) => new ValidationResult(
							condition: entity.ActualInnerDiameter < entity.ActualOuterDiameter,
							message: ExternalMessages.UI_InnerDiameterGreaterThanOuterDiameter))));

				yield return PropertyFactory.UnitProperty(id => id.ActualOuterDiameter,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						new Validator<InsulationDimension>((entity, value, context) => new ValidationResult(
							condition: entity.ActualInnerDiameter < entity.ActualOuterDiameter,
							message: ExternalMessages.UI_InnerDiameterGreaterThanOuterDiameter)),
						ValidatorFactory.MakeUnitLimitValidator(id => id.InsulationType.Unit.GetUnitSystem(InsulationDimension.PropertyMembers.ActualOuterDiameter),
							ComparisonLimitType.LessThanOrEqualTo,
							2642m,
							104m)));
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<InsulationDimension>> ListProperties
		{
			get
			{
				yield break;
			}
		}

		private InsulationDimensionProperties()
		{
		}

		private static readonly InsulationDimensionProperties s_Default = new InsulationDimensionProperties();

		public static InsulationDimensionProperties Default => s_Default;
	}
}
