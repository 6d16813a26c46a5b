/*
 * Supplies the searchable, validated properties of a pipe size, plus a helper that lists the sizes
 * a pipe type supports. The three diameters are unit properties, each positive and capped by a
 * limit picked through the parent entity's unit. Nominal diameter must also be unique within the
 * pipe type, and inner must stay below outer. All other categories are empty, and Default is the
 * single instance.
 */
using System.Collections.Generic;
using System.Linq;

using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	public sealed class PipeSizeProperties : AEntityProperties<PipeSize>
	{
		/// <summary>
		/// Yields nothing for a null pipe type and otherwise the type's supported sizes sorted by
		/// nominal diameter ascending. OrderBy is deferred, so the sort runs only when the caller
		/// enumerates.
		/// </summary>
		public static IEnumerable<PipeSize> PipeSizeDataSource(PipeType pipeType, IEnumerable<PipeSize> psTable)
		{
			if (pipeType == null)
			{
				return Enumerable.Empty<PipeSize>();
			}

			return pipeType.PipeSizes_Supported.OrderBy(ps => ps.NominalDiameter);
		}

		public SearchableProperty<PipeSize> this[PipeSize.PropertyMembers propertyMember] => base[propertyMember.ToString()];

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<PipeSize>> BooleanProperties
		{
			get
			{
				yield break;
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableTextProperty<PipeSize>> TextProperties
		{
			get
			{
				yield break;
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableUnitProperty<PipeSize>> UnitProperties
		{
			get
			{
				// Uniqueness compares against every size of the pipe type except the one with the
				// same ID, so a size is never compared with itself. Adding a second size of
				// nominal diameter 50 when one already exists fails.
				yield return PropertyFactory.UnitProperty(ps => ps.NominalDiameter, ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						ValidatorFactory.MakeUnitLimitValidator(ps => ps.ParentEntity.Unit.GetUnitSystem(PipeSize.PropertyMembers.NominalDiameter), ComparisonLimitType.LessThanOrEqualTo,
							1830m,
							72m),

					new Validator<PipeSize>((ps, value, context) => new ValidationResult(
						condition: !ps.PipeType.PipeSizes.Any(s => s.PipeSizeID != ps.PipeSizeID && s.NominalDiameter == ps.NominalDiameter),
						message: ExternalMessages.UI_ValueMustBeUnique))));

				// The same strict inner-below-outer check sits on both diameters, so editing
				// either one re-tests the pair; inner 20 with outer 20 fails.
				yield return PropertyFactory.UnitProperty(ps => ps.ActualInnerDiameter, ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						new Validator<PipeSize>((entity, value, context) => new ValidationResult(condition: entity.ActualInnerDiameter < entity.ActualOuterDiameter,
							message: ExternalMessages.UI_InnerDiameterGreaterThanOuterDiameter)),

					ValidatorFactory.MakeUnitLimitValidator(ps => ps.ParentEntity.Unit.GetUnitSystem(PipeSize.PropertyMembers.ActualInnerDiameter), ComparisonLimitType.LessThanOrEqualTo,
						1830m,
						72m)));

				yield return PropertyFactory.UnitProperty(ps => ps.ActualOuterDiameter,
					ValidatorFactory.MakeCompoundValidator(ValidatorType.GreaterThanZero,
						new Validator<PipeSize>((entity, value, context) => new ValidationResult(condition: entity.ActualInnerDiameter < entity.ActualOuterDiameter,
							message: ExternalMessages.UI_InnerDiameterGreaterThanOuterDiameter)),

						ValidatorFactory.MakeUnitLimitValidator(ps => ps.ParentEntity.Unit.GetUnitSystem(PipeSize.PropertyMembers.ActualOuterDiameter), ComparisonLimitType.LessThanOrEqualTo,
							1830m,
							72m)));
			}
		}

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<PipeSize>> ListProperties
		{
			get
			{
				yield break;
			}
		}

		private PipeSizeProperties()
		{
		}

		private static readonly PipeSizeProperties s_Default = new PipeSizeProperties();

		public static PipeSizeProperties Default => s_Default;
	}
}
