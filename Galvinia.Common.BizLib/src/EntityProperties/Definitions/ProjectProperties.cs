/*
 * Declares the searchable properties of a Project with their maximum lengths and validators, and
 * shares one instance through Default. The base constructor enumerates the text, unit and list
 * groups below, localizes each property and indexes it by name, so the enum indexer can resolve a
 * Project.PropertyMembers value to its entry.
 */
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.Resources;
using static Galvinia.Common.BizLib.EntityValidation.ValidatorType;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	public sealed class ProjectProperties : AEntityProperties<Project>
	{
		/// <summary>
		/// Created during type initialization; the private constructor keeps this the only
		/// instance.
		/// </summary>
		private static readonly ProjectProperties s_Default = new ProjectProperties();

		protected override IEnumerable<SearchableProperty<Project>>
			BooleanProperties => new SearchableProperty<Project>[] { };

		protected override IEnumerable<SearchableTextProperty<Project>>
			TextProperties
		{
			get
			{
				// Names are limited to 50 characters and must be non-empty. A name is rejected
				// when another project in the validation context with a different ProjectID has
				// the same name ignoring case, so 'Alpha' clashes with an existing 'ALPHA'.
				yield return PropertyFactory.TextProperty(p => p.ProjectName, 50, ValidatorFactory.MakeCompoundValidator(IsNotEmpty, (project, name, context) =>
				{
					var bIsUniqueName = !context.ProjectList.Any(p => p.ProjectID != project.ProjectID && p.ProjectName.ToUpperInvariant() == project.ProjectName.ToUpperInvariant());
					var strErrorMessage = ExternalMessages.UI_Validation_Project_DuplicateName;
					return new EntityValidation.ValidationResult(bIsUniqueName, strErrorMessage);
				}));
				yield return PropertyFactory.TextProperty(p => p.ProjectNumber, 20, IsNotEmpty);
				yield return PropertyFactory.TextProperty(p => p.JobNumber, 20, None);
				yield return PropertyFactory.TextProperty(p => p.Customer, 100, None);
				yield return PropertyFactory.TextProperty(p => p.Location, 50, None);
				yield return PropertyFactory.TextProperty(p => p.SBU, 20, None);
				yield return PropertyFactory.TextProperty(p => p.ProjectManager, 50, None);
				yield return PropertyFactory.TextProperty(p => p.Designer, 50, None);
				yield return PropertyFactory.TextProperty(p => p.PurchaseOrder, 20, None);
				yield return PropertyFactory.TextProperty(p => p.ForCustomer, 100, None);
				yield return PropertyFactory.TextProperty(p => p.ForLocation, 50, None);
				yield return PropertyFactory.TextProperty(p => p.ByCustomer, 100, None);
				yield return PropertyFactory.TextProperty(p => p.ByLocation, 50, None);
				// The 15-character limit fits the largest allowed amount, 999999999999.99, which
				// is 12 digits, a point and 2 decimals; the predicate passed with IsNull is true
				// when no amount is set.
				yield return PropertyFactory.TextProperty(p => p.POAmount, 15, ValidatorFactory.MakeOptionValidator(p => !p.POAmount.HasValue, IsNull, ValidatorFactory.MakeRangeValidator(0M, 999999999999.99M)));
			}
		}

		protected override IEnumerable<SearchableUnitProperty<Project>>
			UnitProperties
		{
			get
			{
				yield return PropertyFactory.UnitProperty(p => p.WarningLabelInterval, GreaterThanZero);
				// MaxSpiralRatio must lie between 1.0 and 1.9.
				yield return PropertyFactory.UnitProperty(p => p.MaxSpiralRatio,
					ValidatorFactory.MakeRangeValidator(1.0M, 1.9M));
				// Allowances may be zero, unlike the warning label interval, which must be greater
				// than zero.
				yield return PropertyFactory.UnitProperty(p => p.DefaultTerminationAllowance, GreaterThanOrEqualToZero);
				yield return PropertyFactory.UnitProperty(p => p.DefaultConstructionAllowance, GreaterThanOrEqualToZero);
			}
		}

		protected override IEnumerable<SearchableProperty<Project>>
			ListProperties
		{
			get
			{
				// Each list property takes a display-name selector and an ID selector for its
				// reference entity, and IsNotNull requires a selection.
				yield return PropertyFactory.ListProperty(p => p.ElectricalStandardsAgency,
					esa => esa.AreaName, esa => esa.ElectricalStandardsAgencyID, IsNotNull);
				yield return PropertyFactory.ListProperty(p => p.AluminumTape,
					at => at.AluminumTapeName, at => at.AluminumTapeID, IsNotNull);
				yield return PropertyFactory.ListProperty(p => p.CircumferentialFixingTape,
					cft => cft.CircumferentialFixingTapeName, cft => cft.CircumferentialFixingTapeID, IsNotNull);
			}
		}

		/// <summary>
		/// Relies on each enum member's name matching a Project property name; an unmatched name
		/// yields null.
		/// </summary>
		public SearchableProperty<Project> this[Project.PropertyMembers propertyMember]
			=> base[propertyMember.ToString()];

		public static ProjectProperties Default => s_Default;

		private ProjectProperties()
		{ }
	}
}
