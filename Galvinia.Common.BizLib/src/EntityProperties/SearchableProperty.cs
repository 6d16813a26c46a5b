namespace Galvinia.Common.BizLib.EntityProperties
{
    using System;
    using System.Linq.Expressions;

    using Galvinia.Common.BizLib.EntityValidation;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.DomainObjects.Interfaces;
    using static Galvinia.Common.DataAccess.EntityTableExtensions;

    /// <summary>
    /// Untyped base that lets callers search, set and roll back any field through ICompuTraceEntity
    /// without knowing the entity type.
    /// </summary>
    public abstract class SearchableProperty : ValidatableProperty, ISearchableProperty
    {
        /// <summary>
        /// False when the field is read-only or was built without an explicit validator.
        /// </summary>
        public bool Replaceable { get; protected set; }

        /// <summary>
        /// Gets a delegate that returns like or equal, between two values, typically this a like operator on strings.
        /// This might be considered odd functionality for an object to perform, but it must be understood that in comparisions 
        /// like this the values are not necessarily to be found in the same type (string vs. int). Objects hold the
        /// implictions for their own types.
        /// </summary>
        public Func<ICompuTraceEntity, object, bool> MatchValue { get; protected set; }

        /// <summary>
        /// Gets a delegate used to set the search value.
        /// </summary>
        public Func<ICompuTraceEntity, object, IProjectDataStore, bool> SetValue { get; protected set; }

        /// <summary>
        /// Gets a delegate used to set the search value if it is valid. 
        /// </summary>
        public Func<ICompuTraceEntity, object, IProjectDataStore, bool> SetValueIfValid { get; protected set; }

        /// <summary>
        /// Restores the old value.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="oldValue">The old value.</param>
        public void RestoreValue(ICompuTraceEntity entity, object oldValue)
        {
            // Writes straight through reflection, skipping the SetValue delegate and validation,
            // so the exact prior value comes back, including null.
            this.EntityPropertyInfo.SetValue(entity, oldValue);
        }
    }

    public class SearchableProperty<TEntity> : SearchableProperty 
        where TEntity : class, ICompuTraceEntity
    {
        /// <summary>
        /// One factory per closed generic type, since static fields are not shared across different
        /// TEntity arguments.
        /// </summary>
        private static SearchablePropertyFactory<TEntity> s_Factory = new SearchablePropertyFactory<TEntity>();

        /// <summary>
        /// Gets the static factory for easily creating new <see cref="SearchableProperty{TEntity}"/> instances.
        /// </summary>
        public static SearchablePropertyFactory<TEntity> Factory
        {
            get
            {
                return SearchableProperty<TEntity>.s_Factory;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchableProperty{TEntity}"/> class.
        /// </summary>
        /// <param name="editorType">Type of the editor.</param>
        /// <param name="validator">The validator.</param>
        protected SearchableProperty(PropertyValueType editorType, Validator<TEntity> validator)
        {
            // Validate and SetValueIfValid are assigned here, while SetValue and MatchValue are
            // assigned by the calling constructor; the delegates look them up only when invoked,
            // so the order of assignment does not matter.
            this.PropertyValueType = editorType;

            // Adapt specifically typed entity parameter to base type so that it can share this delegate amongst
            // all other non-specific property types.
            this.Validate = (e, v, c) => validator((TEntity)e, v, c);

            // Set the value of the property if it is valid, otherwise roll back the entity to the previous state.
            this.SetValueIfValid = (entity, value, dataStore) =>
                {
                    // Captured before any change, so every path can roll the entity back to this
                    // value.
                    object restoreValue = this.GetValue(entity);
                    ICoreEntity coreEntity = entity as ICoreEntity;
                    if (coreEntity != null)
                    {
                        try
                        {
                            // For core entities the trial set and validation run inside an update
                            // block, and the value is always restored before the block ends, so
                            // nothing observing the update sees the trial value as committed.
                            coreEntity.BeginUpdate(true);
                            bool result = this.SetValue(entity, value, dataStore)
                                && this.Validate(entity, value, (CompuTraceDataStore)dataStore).IsValid;
                            // Restored whether or not validation passed; on success the value is
                            // applied again after EndUpdate.
                            this.RestoreValue(entity, restoreValue);
                            if (!result)
                            {
                                return false;
                            }
                        }
                        finally
                        {
                            coreEntity.EndUpdate();
                        }

                        // A second SetValue after the update block commits the value; its result
                        // is ignored, on the basis that it succeeded once inside the trial.
                        this.SetValue(entity, value, dataStore);
                        return true;
                    }

                    // Other entities get no update block: the value is set and validated in place,
                    // and rolled back only on failure.
                    if ((this.SetValue(entity, value, dataStore) 
                        && this.Validate(entity, value, (CompuTraceDataStore)dataStore).IsValid) == false)
                    {
                        this.RestoreValue(entity, restoreValue);
                        return false;
                    }

                    return true;
                };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SearchableProperty{TEntity}" /> class.
        /// </summary>
        /// <param name="propertySelector">The property selector.</param>
        /// <param name="editorType">Type of the editor.</param>
        /// <param name="validator">The validator.</param>
        public SearchableProperty(
            Expression<Func<TEntity, object>> propertySelector, PropertyValueType editorType, 
            Validator<TEntity> validator)
            : this(editorType, validator ?? ValidatorFactory<TEntity>.None)
        {
            this.Replaceable = true;

            this.EntityPropertyInfo = propertySelector.PropertySelectorExpressionToPropertyInfo();

            this.MatchValue = (entity, val) =>
                {
                    // A null field value never matches, even when searching for null; Equals uses
                    // the stored value's own type, so a search value of another type does not
                    // match.
                    return this.EntityPropertyInfo.GetValue(entity) != null
                        && this.EntityPropertyInfo.GetValue(entity).Equals(val);
                };

            // If using reflection because you can't access at runtime because the entity property is read-only
            // then it cannot be represented as a searchable property
            if (this.EntityPropertyInfo.CanWrite == false || validator == null)
            {
                // A read-only field cannot be replaced, and neither can one built without an
                // explicit validator, because there is no validation to run.
                this.Replaceable = false;
            }

            // Set the value ignoring context or validation, since these are really concepts to be determined ad hoc
            // this is only used in this type of property in a upcast event, which would set a default amount that 
            // would then be adapted in later logic.
            this.SetValue = (entity, val, context) =>
                {
                    // Stores the raw value without conversion, so a value of the wrong type makes
                    // the reflection call throw rather than return false.
                    this.EntityPropertyInfo.SetValue(entity, val);
                    return true;
                };
        }
    }
}
