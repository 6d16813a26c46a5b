/*
 * Builds a name-keyed catalogue of searchable properties for one entity type. The base constructor
 * gathers the four property groups a subclass supplies, gives each one localized names from the
 * ExternalMessages resources, and indexes them by entity property name. Callers then look
 * properties up by name, enumerate them, or ask a list property for the entities it offers as
 * choices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.BizLib.EntityProperties.Definitions
{
	public abstract class
		AEntityProperties<TEntity> where TEntity : class, ICompuTraceEntity
	{
		/// <summary>
		/// Static fields of a generic class exist once per TEntity, so every subclass for the same
		/// entity shares these factories.
		/// </summary>
		private static readonly SearchablePropertyFactory<TEntity> s_PropertyFactory =
			new SearchablePropertyFactory<TEntity>();

		private static readonly ValidatorFactory<TEntity>
			s_ValidatorFactory = ValidatorFactory<TEntity>.Factory;

		private readonly IDictionary<string, SearchableProperty<TEntity>> m_dictProperties;

		protected abstract IEnumerable<SearchableProperty<TEntity>> BooleanProperties { get; }
		protected abstract IEnumerable<SearchableTextProperty<TEntity>> TextProperties { get; }
		protected abstract IEnumerable<SearchableUnitProperty<TEntity>> UnitProperties { get; }

		protected abstract IEnumerable<SearchableProperty<TEntity>> ListProperties { get; }

		public IEnumerable<SearchableProperty<TEntity>>
			Properties => m_dictProperties.Values;

		public SearchableProperty<TEntity> this[string propertyName]
		{
			get
			{
				SearchableProperty<TEntity> searchableProperty;
				// An unknown name leaves the out value at its default, so the indexer returns null
				// rather than throwing.
				m_dictProperties.TryGetValue(propertyName, out searchableProperty);
				return searchableProperty;
			}
		}

		protected static SearchablePropertyFactory<TEntity> PropertyFactory => s_PropertyFactory;

		protected static ValidatorFactory<TEntity> ValidatorFactory => s_ValidatorFactory;

		/// <summary>
		/// The four abstract groups are read here, before any derived constructor body runs, so
		/// overrides must build their properties from static members only.
		/// </summary>
		protected AEntityProperties()
		{
			List<SearchableProperty<TEntity>> alProperties =
				new List<SearchableProperty<TEntity>>();

			alProperties.AddRange(BooleanProperties);
			alProperties.AddRange(TextProperties);
			alProperties.AddRange(UnitProperties);
			alProperties.AddRange(ListProperties);

			foreach (SearchableProperty<TEntity> searchableProperty in alProperties)
			{
				try
				{
					// Keys follow UI_Property_{entity type}_{property}, for example
					// UI_Property_Project_ProjectName; ResourceManager.GetString returns null
					// rather than throwing when a key is absent.
					searchableProperty.LocalizedPropertyName =
						ExternalMessages.ResourceManager.GetString("UI_Property_" + typeof(TEntity).Name + "_" + searchableProperty.EntityPropertyInfo.Name);
					searchableProperty.LocalizedEntityTypeDisplayName =
						ExternalMessages.ResourceManager.GetString("UI_Property_" + typeof(TEntity).Name);
				}
				catch (Exception)
				{
					// Any exception from the lookup leaves a placeholder and does not abort
					// construction of the whole catalogue.
					searchableProperty.LocalizedPropertyName = "failed: prop name";
					searchableProperty.LocalizedEntityTypeDisplayName = "failed: prop name";
				}
			}

			// Names must be unique across all four groups, because a repeated name makes
			// ToDictionary throw ArgumentException.
			m_dictProperties =
				alProperties.ToDictionary(prop => prop.EntityPropertyInfo.Name);
		}

		public IEnumerable<TListEntity> GetDataSourceList<TListEntity>(TEntity entity, System.Collections.Generic.IEnumerable<TListEntity> tableListEntity)
			where TListEntity : class, ICompuTraceEntity
		{
			// Enumerates ListProperties afresh rather than the stored dictionary; Single throws
			// unless exactly one list property maps TEntity to TListEntity.
			var searchableListProp =
				ListProperties.OfType<SearchableListProperty<TEntity, TListEntity>>().Single();

			// Without an entity, only a data source that does not depend on the entity is queried;
			// otherwise an empty list comes back.
			if (entity != null || searchableListProp.IsEntityIndependentDataSource)
				return searchableListProp.GetDataSource(entity, tableListEntity).ToList();

			return new List<TListEntity>();
		}

		public IEnumerable<TListEntity> GetDataSourceList<TListEntity>(Enum eProperty, TEntity entity, System.Collections.Generic.IEnumerable<TListEntity> tableListEntity)
			where TListEntity : class, ICompuTraceEntity
		{
			// The cast throws InvalidCastException if the named property is not a list of
			// TListEntity.
			var searchableListProp =
				(SearchableListProperty<TEntity, TListEntity>)this[eProperty.ToString()];

			if (entity != null || searchableListProp.IsEntityIndependentDataSource)
				return searchableListProp.GetDataSource(entity, tableListEntity).ToList();

			return new List<TListEntity>();
		}
	}
}
