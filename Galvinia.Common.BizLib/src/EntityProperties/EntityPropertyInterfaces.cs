/*
 * Interfaces that describe an entity property. The base exposes reflection info, a value type,
 * display names and a table type. The list, text and unit variants add list bindings, a length
 * limit or a unit specification. The searchable interfaces add matching and setting delegates on
 * top of IValidatableProperty and combine with each variant, so a searchable list property carries
 * both sets of members.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using System.Reflection;
using Galvinia.Common.Base.Units;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.EntityProperties
{
    public interface IEntityProperty
    {
        PropertyInfo EntityPropertyInfo { get; }
        PropertyValueType PropertyValueType { get; }
        string EntityTypeDisplayName { get; }
        string EntityPropertyDisplayName { get; }
        string LocalizedPropertyName { get; set; }
        DataObjectUtilities.CompuTraceTableTypes EntityTableType { get; }
    }

    public interface IEntityListProperty : IEntityProperty
    {
        Type ListType { get; }
        PropertyInfo ListTextPropertyInfo { get; }
        PropertyInfo ListValuePropertyInfo { get; }
        PropertyInfo LevelTwoListTextPropertyInfo { get; }
        PropertyInfo LevelThreeListTextPropertyInfo { get; }
    }

    public interface IEntityTextProperty : IEntityProperty
    {
        int MaxLength { get; set; }
    }

    public interface IEntityUnitProperty : IEntityProperty
    {
        UnitSpecification UnitSpecification { get; set; }
    }

    public interface ISearchableProperty : IValidatableProperty
    {
        bool Replaceable { get; }
        /// <summary>
        /// Takes an entity and a candidate value and returns a bool.
        /// </summary>
        Func<ICompuTraceEntity, object, bool> MatchValue { get; }
        Func<ICompuTraceEntity, object, IProjectDataStore, bool> SetValue { get; }
        /// <summary>
        /// Has the same shape as SetValue, with the project data store passed to each call.
        /// </summary>
        Func<ICompuTraceEntity, object, IProjectDataStore, bool> SetValueIfValid { get; }
    }

    public interface ISearchableListProperty : ISearchableProperty, IEntityListProperty
    {
        bool IsEntityIndependentDataSource { get; }
        /// <summary>
        /// Builds the list's entries from a project and both data stores, so the choices can differ
        /// from one project to another.
        /// </summary>
        Func<Project, IReferenceDataStore, IProjectDataStore, System.Collections.IEnumerable> GetProjectApplicableDataSource { get; }
    }

    public interface ISearchableTextProperty : ISearchableProperty, IEntityTextProperty
    {
    }

    public interface ISearchableUnitProperty : ISearchableProperty, IEntityUnitProperty
    {
    }
}
