/*
 * Builds searchable property descriptors for one entity type, with one family of overloads for
 * each kind: boolean, text with a maximum length, number with a unit, and list (drop-down). Each
 * overload that takes a ValidatorType turns it into a Validator through the static
 * ValidatorFactory field and forwards the call. Overloads with no validator at all forward with
 * ValidatorFactory<TEntity>.None, so only overloads taking a Validator<TEntity> call a
 * constructor. Unit overloads fill in whatever the caller leaves out: the preference category from
 * the unit type, or the whole unit specification from the property itself in imperial units.
 * Beyond that static field the factory keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.BizLib.EntityProperties
{
    /// <summary>
    /// TEntity must be a class implementing ICompuTraceEntity; the list overloads put the same
    /// constraint on TListEntity.
    /// </summary>
    public class SearchablePropertyFactory<TEntity> where TEntity : class, ICompuTraceEntity
    {
        /// <summary>
        /// Static for each closed generic type, so each TEntity gets its own reference to
        /// ValidatorFactory&lt;TEntity&gt;.Factory. Inside this class the bare name
        /// ValidatorFactory binds to this field, while ValidatorFactory&lt;TEntity&gt;.None names a
        /// member of the generic type.
        /// </summary>
        readonly static ValidatorFactory<TEntity> ValidatorFactory = ValidatorFactory<TEntity>.Factory;

        public SearchableProperty<TEntity> BooleanProperty(Expression<Func<TEntity, object>> propertySelector)
        {
            // With no validator given, forwards with the None validator from
            // ValidatorFactory<TEntity>.
            return BooleanProperty(propertySelector, ValidatorFactory<TEntity>.None);
        }

        public SearchableProperty<TEntity> BooleanProperty(Expression<Func<TEntity, object>> propertySelector, Validator<TEntity> validator)
        {
            // Tags the descriptor as PropertyValueType.Boolean; the selector expression identifies
            // which entity property it stands for.
            return new SearchableProperty<TEntity>(propertySelector, PropertyValueType.Boolean, validator);
        }

        /// <summary>
        /// iMaxLength is the character limit the text property carries; the definition classes pass
        /// 20 or 50.
        /// </summary>
        public SearchableTextProperty<TEntity> TextProperty(Expression<Func<TEntity, object>> propertySelector, Int32 iMaxLength)
        {
            return TextProperty(propertySelector, iMaxLength, ValidatorFactory<TEntity>.None);
        }

        public SearchableTextProperty<TEntity> TextProperty(Expression<Func<TEntity, object>> propertySelector, Int32 iMaxLength, ValidatorType validatorType)
        {
            // A ValidatorType such as None, IsNotEmpty or IsNotNull is turned into a concrete
            // Validator before forwarding.
            return TextProperty(propertySelector, iMaxLength, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableTextProperty<TEntity> TextProperty(Expression<Func<TEntity, object>> propertySelector, Int32 iMaxLength, Validator<TEntity> validator)
        {
            return new SearchableTextProperty<TEntity>(propertySelector, iMaxLength, validator);
        }

        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, NumberType numberType, UnitType unitType)
        {
            // Both overloads without a category end up in the one that derives it from the unit
            // type.
            return UnitProperty(propertySelector, numberType, unitType, ValidatorFactory<TEntity>.None);
        }

        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, NumberType numberType, UnitType unitType, ValidatorType validatorType)
        {
            return UnitProperty(propertySelector, numberType, unitType, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, NumberType numberType, UnitType unitType, Validator<TEntity> validator)
        {
            // Derives the project preference category with unitType.GetUnitTypeCategory(), so a
            // caller that gives no category gets the one tied to unitType.
            return UnitProperty(propertySelector, numberType, unitType, unitType.GetUnitTypeCategory(), validator);
        }

        /// <summary>
        /// Use these overloads when the category should differ from the unit type's own.
        /// </summary>
        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, NumberType numberType, UnitType unitType, ProjectPreferenceCategory unitProjectPreference, ValidatorType validatorType)
        {
            return UnitProperty(propertySelector, numberType, unitType, unitProjectPreference, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, NumberType numberType, UnitType unitType, ProjectPreferenceCategory unitProjectPreference, Validator<TEntity> validator)
        {
            // The constructor resolves the number type, unit type and category into a
            // UnitSpecification.
            return new SearchableUnitProperty<TEntity>(propertySelector, numberType, unitType, unitProjectPreference, validator);
        }

        /// <summary>
        /// The selector-only unit overloads take their unit from the property itself rather than
        /// from caller arguments.
        /// </summary>
        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector)
        {
            return UnitProperty(propertySelector, ValidatorFactory<TEntity>.None);
        }

        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, ValidatorType validatorType)
        {
            return UnitProperty(propertySelector, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, Validator<TEntity> validator)
        {
            // Reduces the selector to a property member and looks it up in UnitSpecifications,
            // always asking for UnitSystem.Imperial, so these overloads yield the imperial
            // specification for that member.
            UnitSpecification unitSpecification = UnitSpecifications.GetUnit(propertySelector.GetPropertyMember<TEntity>(), UnitSystem.Imperial);
            return UnitProperty(propertySelector, unitSpecification, validator);
        }

        public SearchableUnitProperty<TEntity> UnitProperty(Expression<Func<TEntity, object>> propertySelector, UnitSpecification unitSpecification, Validator<TEntity> validator)
        {
            // Direct route for a caller that already holds a UnitSpecification; no lookup happens.
            return new SearchableUnitProperty<TEntity>(propertySelector, unitSpecification, validator);
        }

        /// <summary>
        /// propertySelector picks the referenced list entity on TEntity. listTextPropertySelector
        /// gives the text shown for each candidate, and listValuePropertySelector gives the value
        /// that identifies it; the definitions use a type name and a type ID.
        /// </summary>
        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, ValidatorType validatorType) where TListEntity : class, ICompuTraceEntity
        {
            return ListProperty(propertySelector, listTextPropertySelector, listValuePropertySelector, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, Validator<TEntity> validator) where TListEntity : class, ICompuTraceEntity
        {
            return new SearchableListProperty<TEntity, TListEntity>(propertySelector, listTextPropertySelector, listValuePropertySelector, validator);
        }

        /// <summary>
        /// dataSourceSelector maps an entity and a sequence of list items to a sequence of list
        /// items, and applicableDataSource yields list items from a Project, an IReferenceDataStore
        /// and an IProjectDataStore. Both reach the constructor unchanged.
        /// </summary>
        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector, Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource, ValidatorType validatorType) where TListEntity : class, ICompuTraceEntity
        {
            return ListProperty(propertySelector, listTextPropertySelector, listValuePropertySelector, dataSourceSelector, applicableDataSource, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector, Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource, Validator<TEntity> validator) where TListEntity : class, ICompuTraceEntity
        {
            return new SearchableListProperty<TEntity, TListEntity>(propertySelector, listTextPropertySelector, listValuePropertySelector, dataSourceSelector, applicableDataSource, validator);
        }

        /// <summary>
        /// Adds a second-level text selector for each list item, passed through to the constructor
        /// with the rest.
        /// </summary>
        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, Expression<Func<TListEntity, object>> levelTwoListTextPropertySelector, Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector, Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource, ValidatorType validatorType) where TListEntity : class, ICompuTraceEntity
        {
            return ListProperty(propertySelector, listTextPropertySelector, listValuePropertySelector, levelTwoListTextPropertySelector, dataSourceSelector, applicableDataSource, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, Expression<Func<TListEntity, object>> levelTwoListTextPropertySelector, Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector, Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource, Validator<TEntity> validator) where TListEntity : class, ICompuTraceEntity
        {
            return new SearchableListProperty<TEntity, TListEntity>(propertySelector, listTextPropertySelector, listValuePropertySelector, levelTwoListTextPropertySelector, dataSourceSelector, applicableDataSource, validator);
        }

        /// <summary>
        /// Adds a third-level text selector; otherwise the same as the two-level overloads.
        /// </summary>
        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, Expression<Func<TListEntity, object>> levelTwoListTextPropertySelector, Expression<Func<TListEntity, object>> levelThreeListTextPropertySelector, Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector, Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource, ValidatorType validatorType) where TListEntity : class, ICompuTraceEntity
        {
            return ListProperty(propertySelector, listTextPropertySelector, listValuePropertySelector, levelTwoListTextPropertySelector, levelThreeListTextPropertySelector, dataSourceSelector, applicableDataSource, ValidatorFactory.MakeValidator(validatorType));
        }

        public SearchableListProperty<TEntity, TListEntity> ListProperty<TListEntity>(Expression<Func<TEntity, TListEntity>> propertySelector, Expression<Func<TListEntity, object>> listTextPropertySelector, Expression<Func<TListEntity, object>> listValuePropertySelector, Expression<Func<TListEntity, object>> levelTwoListTextPropertySelector, Expression<Func<TListEntity, object>> levelThreeListTextPropertySelector, Func<TEntity, IEnumerable<TListEntity>, IEnumerable<TListEntity>> dataSourceSelector, Func<Project, IReferenceDataStore, IProjectDataStore, IEnumerable<TListEntity>> applicableDataSource, Validator<TEntity> validator) where TListEntity : class, ICompuTraceEntity
        {
            return new SearchableListProperty<TEntity, TListEntity>(propertySelector, listTextPropertySelector, listValuePropertySelector, levelTwoListTextPropertySelector, levelThreeListTextPropertySelector, dataSourceSelector, applicableDataSource, validator);
        }
    }
}
