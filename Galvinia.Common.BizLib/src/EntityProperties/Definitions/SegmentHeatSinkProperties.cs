/*
 * Declares the searchable properties of a SegmentHeatSink, which are only the Quantity and
 * SupportSpacing unit properties, and shares one instance through Default. Its catalogue therefore
 * holds exactly these two entries.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using static Galvinia.Common.BizLib.EntityValidation.ValidatorType;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	public sealed class SegmentHeatSinkProperties : AEntityProperties<SegmentHeatSink>
	{
		private static readonly SegmentHeatSinkProperties s_Default = new SegmentHeatSinkProperties();

		protected override IEnumerable<SearchableProperty<SegmentHeatSink>>
			BooleanProperties => new SearchableProperty<SegmentHeatSink>[] { };

		protected override IEnumerable<SearchableTextProperty<SegmentHeatSink>>
			TextProperties => new SearchableTextProperty<SegmentHeatSink>[] { };

		protected override IEnumerable<SearchableUnitProperty<SegmentHeatSink>>
			UnitProperties
		{
			get
			{
				yield return PropertyFactory.UnitProperty(shs => shs.Quantity, None);
				yield return PropertyFactory.UnitProperty(shs => shs.SupportSpacing, None);
			}
		}

		/// <summary>
		/// With no list properties, the Single call in the type-based GetDataSourceList finds
		/// nothing and throws for this entity.
		/// </summary>
		protected override IEnumerable<SearchableProperty<SegmentHeatSink>>
			ListProperties => new SearchableProperty<SegmentHeatSink>[] { };

		/// <summary>
		/// Maps an enum member to its entry by name, returning null when no property of that name
		/// exists.
		/// </summary>
		public SearchableProperty<SegmentHeatSink> this[SegmentHeatSink.PropertyMembers propertyMember]
			=> base[propertyMember.ToString()];

		public static SegmentHeatSinkProperties Default => s_Default;

		private SegmentHeatSinkProperties()
		{ }
	}
}
