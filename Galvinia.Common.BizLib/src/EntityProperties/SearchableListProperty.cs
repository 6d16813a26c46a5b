namespace Galvinia.Common.BizLib.EntityProperties
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    using Galvinia.Common.BizLib.EntityValidation;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataStores;
    using static Galvinia.Common.DataAccess.EntityTableExtensions;

    /// <summary>
    /// A field whose value is a reference to another record chosen from a list of TListEntity;
    /// matching and setting work on the key read through ListValuePropertyInfo, not on the
    /// referenced record itself.
    /// </summary>
    public class SearchableListProperty<TEntity, TListEntity> : SearchableProperty<TEntity>, ISearchableListProperty 
        where TEntity : class, ICompuTraceEntity
        where TListEntity : class, ICompuTraceEntity
    {
        public System.Type ListType
        {
            get
            {
                return typeof(TListEntity);
            }
        }

        /// <summary>
        /// Gets or sets the expression used to get the property to display <see cref="TListEntity"/> as text
        /// </summary>
        public PropertyInfo ListTextPropertyInfo { get; protected set; }

        /// <summary>
        /// Gets or sets the expression used to get the property to display <see cref="TListEntity"/> as text when
        /// combined with <see cref="ListTextPropertyInfo"/> makes up a level 2 property.
        /// </summary>
        public PropertyInfo LevelTwoListTextPropertyInfo { get; protected set; }

        /// <summary>
        /// Gets or sets the expression used to get the property to display <see cref="TListEntity"/> as text when
        /// combined with <see cref="ListTextPropertyInfo"/> makes up a level 3 property.
        /// </summary>
        public PropertyInfo LevelThreeListTextPropertyInfo { get; protected set; }

        /// <summary>
        /// Gets or sets the expression used to get the property value of <see cref="TListEntity"/> used to select
        /// <see cref="TListEntity"/>.
        /// </summary>
        public PropertyInfo ListValuePropertyInfo { get; protected set; }

        /// <summary>
        /// Gets or sets a delegate to resolve the data source using the Entity and additional table of
        /// <see cref="TListEntity"/>.
        /// </summary>
        public Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> GetDataSource { get; protected set; }

        /// <summary>
        /// Gets or sets a value indicating whether the data source to get the list of <see cref="TListEntity"/> is 
        /// dependent on the Entity class to which this property belongs.
        /// </summary>
        public bool IsEntityIndependentDataSource { get; protected set; }

        /// <summary>
        /// Gets or sets a delegate to resolve the data source using the <see cref="Project"/> and the reference and 
        /// project data stores.
        /// </summary>
        public Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable> GetProjectApplicableDataSource { get; protected set; }

        /// <summary>
        /// Gets the name of the property to use when displaying a list property in the UI.
        /// </summary>
        public override string EntityPropertyDisplayName
        {
            get
            {
                // Without a localized name the display text gets a visible failure prefix, which
                // makes a missing localization entry easy to spot in the UI.
                return this.LocalizedPropertyName ?? $"Failed (SearchableListProperty) :" + typeof(TListEntity).Name.IdentifierToTitleCase();
            }
        }

        /// <summary>
        /// Simplest form: every record of the list type is a candidate, taken from the reference
        /// store unioned with the project store, and the per-entity selector passes the table
        /// through unchanged.
        /// </summary>
        public SearchableListProperty(
            Expression<Func<TEntity, TListEntity>> propertySelector,
            Expression<Func<TListEntity, object>> listTextPropertySelector,
            Expression<Func<TListEntity, object>> listValuePropertySelector,
            Validator<TEntity> validator)
            : this(
                  propertySelector, listTextPropertySelector, listValuePropertySelector,
                  (entity, table) => table,
                  (project, referenceDataStore, projectDataStore) =>
                  {
                      // The union merges reference and project records; it removes duplicates only
                      // as far as the list entity's equality allows.
                      return referenceDataStore.GetTable<TListEntity>().Union(projectDataStore.GetTable<TListEntity>());
                  },
                  validator)
        {
            // Set after the chained constructor finishes, so this flag is true only for this
            // overload and false for the others.
            this.IsEntityIndependentDataSource = true;
        }

        /// <summary>
        /// A null level-two text selector leaves LevelTwoListTextPropertyInfo unset.
        /// </summary>
        public SearchableListProperty(
            Expression<Func<TEntity, TListEntity>> propertySelector,
            Expression<Func<TListEntity, object>> listTextPropertySelector,
            Expression<Func<TListEntity, object>> listValuePropertySelector,
            Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector,
            Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource,
            Validator<TEntity> validator)
            : this(
                  propertySelector, listTextPropertySelector, listValuePropertySelector, null,
                  dataSourceSelector, applicableDataSource,
                  validator)
        { }

        /// <summary>
        /// A null level-three text selector leaves LevelThreeListTextPropertyInfo unset.
        /// </summary>
        public SearchableListProperty(
            Expression<Func<TEntity, TListEntity>> propertySelector,
            Expression<Func<TListEntity, object>> listTextPropertySelector,
            Expression<Func<TListEntity, object>> listValuePropertySelector,
            Expression<Func<TListEntity, object>> levelTwoListTextPropertySelector,
            Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector,
            Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource,
            Validator<TEntity> validator)
            : this(
                  propertySelector, listTextPropertySelector, listValuePropertySelector, levelTwoListTextPropertySelector, null,
                  dataSourceSelector, applicableDataSource,
                  validator)
        { }
        
        /// <summary>
        /// The text and value selectors are required; only the level-two and level-three text
        /// selectors may be null.
        /// </summary>
        public SearchableListProperty(
            Expression<Func<TEntity, TListEntity>> propertySelector,
            Expression<Func<TListEntity, object>> listTextPropertySelector,
            Expression<Func<TListEntity, object>> listValuePropertySelector,
            Expression<Func<TListEntity, object>> levelTwoListTextPropertySelector,
            Expression<Func<TListEntity, object>> levelThreeListTextPropertySelector,
            Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector,
            Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource,
            Validator<TEntity> validator)
            : base(Expression.Lambda<Func<TEntity, object>>(propertySelector.Body, propertySelector.Parameters), PropertyValueType.List, validator)
        {
            // Get list text from <see cref="TListEntity"/>
            this.ListTextPropertyInfo = listTextPropertySelector.PropertySelectorExpressionToPropertyInfo();
            // A selector on a base type or interface yields a PropertyInfo declared there;
            // re-resolving it by name on the list type keeps later reflection reads tied to
            // TListEntity. Single throws if the list type exposes no property, or more than one,
            // with that name.
            if (this.ListTextPropertyInfo.DeclaringType != this.ListType)
            {
                this.ListTextPropertyInfo = this.ListType.GetProperties().Single(property => property.Name == this.ListTextPropertyInfo.Name);
            }

            // Get level two list text from <see cref="TListEntity"/>
            if (levelTwoListTextPropertySelector != null)
            {
                this.LevelTwoListTextPropertyInfo = levelTwoListTextPropertySelector.PropertySelectorExpressionToPropertyInfo();
                if (this.LevelTwoListTextPropertyInfo.DeclaringType != this.ListType)
                {
                    this.LevelTwoListTextPropertyInfo = this.ListType.GetProperties().Single(property => property.Name == this.LevelTwoListTextPropertyInfo.Name);
                }
            }

            if (levelThreeListTextPropertySelector != null)
            {
                this.LevelThreeListTextPropertyInfo = levelThreeListTextPropertySelector.PropertySelectorExpressionToPropertyInfo();
                if (this.LevelThreeListTextPropertyInfo.DeclaringType != this.ListType)
                {
                    this.LevelThreeListTextPropertyInfo = this.ListType.GetProperties().Single(property => property.Name == this.LevelThreeListTextPropertyInfo.Name);
                }
            }

            // Get list value from <see cref="TListEntity"/>
            this.ListValuePropertyInfo = listValuePropertySelector.PropertySelectorExpressionToPropertyInfo();
            // A value read through a reference (ccp => ccp.CatalogPart.ID) keeps the property it ends on, and its
            // value is read through the whole selector.
            if (this.ListValuePropertyInfo.DeclaringType != this.ListType)
            {
                this.ListValuePropertyInfo = this.ListType.GetProperties().SingleOrDefault(property => property.Name == this.ListValuePropertyInfo.Name) ?? this.ListValuePropertyInfo;
            }
            var listValue = listValuePropertySelector.Compile();

            this.GetDataSource = dataSourceSelector;
            this.GetProjectApplicableDataSource = (project, referenceDataStore, projectDataStore) =>
                {
                    // Materialized with ToList so each call returns a fixed list rather than a
                    // deferred query over the stores.
                    return applicableDataSource(project, referenceDataStore, projectDataStore).ToList();
                };

            this.MatchValue = (entity, val) =>
                {
                    // The selector returns TListEntity, so the field holds the referenced record
                    // and the match runs on its key.
                    TListEntity current = (TListEntity)this.EntityPropertyInfo.GetValue(entity);
                    if (current == null)
                    {
                        // An unset reference never matches, including a search for a null value.
                        return false;
                    }

                    // Equals runs on the key read from the current record, so a null key throws,
                    // and a boxed int never equals a boxed long of the same number.
                    return listValue(current).Equals(val);
                };

            this.SetValue = (entity, val, context) =>
            {
                // Candidates come from the entity-specific data source over the context table;
                // SingleOrDefault throws if two candidates share the key, because duplicates are
                // not collapsed.
                TListEntity selected = this.GetDataSource(
                        (TEntity)entity,
                        context.GetTable<TListEntity>()).SingleOrDefault(
                    listEntity => listValue(listEntity).Equals(val));
                bool result = selected != null;
                // The field is set only when a candidate matched, so a failed lookup keeps the
                // existing reference while returning false.
                if (result)
                {
                    this.EntityPropertyInfo.SetValue(entity, selected);
                }
                return result;
            };
        }
    }
}
