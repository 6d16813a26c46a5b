namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Galvinia.Common.Base.Units;
    using Galvinia.Common.DataAccess.Interfaces;

    /// <summary>
    /// Deletes that also accept entities the context does not track yet, the lookup of a property
    /// from its selector, and the repointing of rows that refer to a copied detail entity.
    /// </summary>
    public static class EntityTableExtensions
    {
        /// <summary>
        /// Schedules the entity for deletion on submit. An entity the context neither tracks nor is
        /// about to insert is attached first.
        /// </summary>
        public static void DeleteAttachedOnSubmit<TEntity>(this Table<TEntity> table, TEntity entity) where TEntity : class
        {
            DeleteAttachedOnSubmit((ITable)table, entity);
        }

        public static void DeleteAllAttachedOnSubmit<TEntity>(this Table<TEntity> table, IEnumerable<TEntity> entities) where TEntity : class
        {
            // The list is taken first: deleting may change the collection being read.
            foreach (TEntity entity in entities.ToList())
            {
                DeleteAttachedOnSubmit((ITable)table, entity);
            }
        }

        /// <summary>
        /// Deletes the rows of each selected child set before the entity itself.
        /// </summary>
        public static void DeleteAttachedOnSubmitWithCascade<TEntity>(this Table<TEntity> table, TEntity entity, params Func<TEntity, IEnumerable>[] childSets) where TEntity : class
        {
            foreach (Func<TEntity, IEnumerable> childSet in childSets)
            {
                foreach (object child in childSet(entity).Cast<object>().ToList())
                {
                    DeleteAttachedOnSubmit(table.Context.GetTable(child.GetType()), child);
                }
            }
            DeleteAttachedOnSubmit((ITable)table, entity);
        }

        private static void DeleteAttachedOnSubmit(ITable table, object entity)
        {
            if (table.GetOriginalEntityState(entity) == null && !table.Context.GetChangeSet().Inserts.Contains(entity))
            {
                table.Attach(entity);
            }
            table.DeleteOnSubmit(entity);
        }

        /// <summary>
        /// The property a selector such as e =&gt; e.Name reads; a boxing conversion around the member
        /// is looked through.
        /// </summary>
        public static PropertyInfo PropertySelectorExpressionToPropertyInfo<TEntity, TProperty>(this Expression<Func<TEntity, TProperty>> propertySelector)
        {
            Expression body = propertySelector.Body;
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
            {
                body = unary.Operand;
            }
            var property = (body as MemberExpression)?.Member as PropertyInfo;
            if (property == null)
            {
                throw new ArgumentException("The expression does not select a property.", nameof(propertySelector));
            }
            return property;
        }

        /// <summary>
        /// Rows of the project's segments that refer to the old detail entity (the segment itself,
        /// its heat sinks or its design) are pointed at the new one.
        /// </summary>
        public static void UpdateReferencingDataEntitySets(this MetaType entityMetaType, IUserDefinableDetailEntity oldEntity, IUserDefinableDetailEntity newEntity, Project project)
        {
            var projectSegments = new HashSet<Segment>(project.Circuits_ProjectID.SelectMany(c => c.Segments));

            foreach (MetaAssociation association in entityMetaType.Associations.Where(a => a.IsMany))
            {
                var referencingRows = ((IEnumerable)association.ThisMember.MemberAccessor.GetBoxedValue(oldEntity)).Cast<object>()
                    .Where(row => projectSegments.Contains(row as Segment ?? (row as SegmentHeatSink)?.Segment ?? (row as DesignSegment)?.Segment))
                    .ToList();

                foreach (object row in referencingRows)
                {
                    object referencingRow = row;
                    association.OtherMember.MemberAccessor.SetBoxedValue(ref referencingRow, newEntity);
                }
            }
        }

        /// <summary>
        /// Members measured in pipe or insulation sizes follow those project preferences, and the
        /// latent heats of a fluid the general one; every other member has no category of its own
        /// (null).
        /// </summary>
        public static ProjectPreferenceCategory? GetProjectPreferenceCategoryForPropertyMember(this Enum ePropertyMember)
        {
            ProjectPreferenceCategory eCategory;
            return s_PropertyMemberCategories.TryGetValue(ePropertyMember, out eCategory) ? eCategory : null;
        }

        private static readonly Dictionary<Enum, ProjectPreferenceCategory> s_PropertyMemberCategories = new Dictionary<Enum, ProjectPreferenceCategory>
        {
            { HeatSinkPipeProperty.PropertyMembers.PipeSize, ProjectPreferenceCategory.Pipe },
            { HeatSinkPipeProperty.PropertyMembers.FlangeDiameter, ProjectPreferenceCategory.Pipe },
            { PipeSize.PropertyMembers.OuterDiameter, ProjectPreferenceCategory.Pipe },
            { PipeSize.PropertyMembers.WallThickness, ProjectPreferenceCategory.Pipe },
            { PipeSize.PropertyMembers.Perimeter, ProjectPreferenceCategory.Pipe },
            { InsulationDimension.PropertyMembers.InsulationThickness, ProjectPreferenceCategory.Insulation },
            { InsulationDimension.PropertyMembers.TouchingPipe1, ProjectPreferenceCategory.Insulation },
            { InsulationDimension.PropertyMembers.InnerDimension, ProjectPreferenceCategory.Insulation },
            { InsulationDimension.PropertyMembers.OuterDimension, ProjectPreferenceCategory.Insulation },
            { ProcessFluid.PropertyMembers.HeatOfFusion, ProjectPreferenceCategory.General },
            { ProcessFluid.PropertyMembers.HeatOfVaporization, ProjectPreferenceCategory.General },
        };
    }

    internal static class DictionaryExtensions
    {
        /// <summary>
        /// Adds the entries one by one; a key already present throws.
        /// </summary>
        public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<KeyValuePair<TKey, TValue>> entries)
        {
            foreach (var entry in entries)
            {
                dictionary.Add(entry.Key, entry.Value);
            }
        }
    }

    /// <summary>
    /// Lets a lambda be stored in an implicitly typed variable.
    /// </summary>
    internal static class Lambda
    {
        public static Func<T, TResult> Func<T, TResult>(Func<T, TResult> function)
        {
            return function;
        }
    }
}
