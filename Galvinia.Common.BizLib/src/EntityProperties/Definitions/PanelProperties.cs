/*
 * Describes a panel's properties for searching and validation. The only one is PanelName, a text
 * property limited to 50 characters with no validator; the Boolean, unit and list sequences are
 * empty iterators. A private constructor leaves Default as the one shared instance.
 */
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	public sealed class PanelProperties : AEntityProperties<Panel>
	{
		public SearchableProperty<Panel> this[Breaker.PropertyMembers propertyMember] => base[propertyMember.ToString()];

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<Panel>> BooleanProperties
		{
			get { yield break; }
		}

		protected override System.Collections.Generic.IEnumerable<SearchableTextProperty<Panel>> TextProperties
		{
			get { yield return PropertyFactory.TextProperty(p => p.PanelName, 50, ValidatorType.None); }
		}

		protected override System.Collections.Generic.IEnumerable<SearchableUnitProperty<Panel>> UnitProperties
		{
			get { yield break; }
		}

		protected override System.Collections.Generic.IEnumerable<SearchableProperty<Panel>> ListProperties
		{
			get { yield break; }
		}

		private PanelProperties()
		{
		}

		/// <summary>
		/// Built once when the type is first used.
		/// </summary>
		private static readonly PanelProperties s_Default = new PanelProperties();

		public static PanelProperties Default => s_Default;
	}
}
