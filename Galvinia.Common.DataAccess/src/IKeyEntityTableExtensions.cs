namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;

    using Interfaces;

    /// <summary>
    /// <see cref="IKeyEntity"/> extensions for the <see cref="Table"/> class.
    /// </summary>
    public static class IKeyEntityTableExtensions
    {
        /// <summary>
        /// Gets the entity object from this table with the specified <paramref name="id"/>.
        /// </summary>
        /// <typeparam name="T">An <see cref="IKeyEntity"/> object.</typeparam>
        /// <param name="table">The table from which to get the specified object.</param>
        /// <param name="id">The unique identifier for the desired instance.</param>
        /// <returns>The entity associated with the specified <paramref name="id"/>.</returns>
        public static T Get<T>(this Table<T> table, object id) where T : class, IKeyEntity
        {
            // Single throws when no row or more than one row matches the id.
            return table.Single(GetExpression<T>(id, GetIDPropertyName(table)));
        }

        private static Expression<Func<TEntity, bool>> GetExpression<TEntity>(object key, string propertyName) where TEntity : class, IKeyEntity
        {
            var param = Expression.Parameter(typeof(TEntity), "e");
            var getName = Expression.Property(param, propertyName);
            // The constant takes the runtime type of key; Expression.Equal throws if it differs
            // from the property type, for example an int passed for a long key, and a null key has
            // type object.
            var value = Expression.Constant(key);
            Expression compare = Expression.Equal(getName, value);
            return Expression.Lambda<Func<TEntity, bool>>(compare, param);
        }

        /// <summary>
        /// Gets the entity object from this <paramref name="context"/> with the specified <paramref name="id"/>.
        /// </summary>
        /// <param name="context">The <see cref="DataContext"/> from which to retrieve the specified entity.</param>
        /// <param name="entityType">The type of entity to get.</param>
        /// <param name="id">The unique identifier for the desired instance.</param>
        /// <returns>The entity associated with the specified <paramref name="id"/>.</returns>
        public static IKeyEntity<TKey> Get<TKey>(this DataContext context, Type entityType, TKey id) where TKey : struct
        {
            var metaModel = context.Mapping.GetMetaType(entityType);
            // Only identity members whose name ends in "ID" (ordinal, case-sensitive) count;
            // Single throws when none or more than one match, so composite keys with two such
            // members fail here.
            var idName = metaModel.IdentityMembers.Single(m => m.Name.EndsWith("ID", StringComparison.Ordinal)).Name;
            // The table name and key column name come from the mapping and are spliced into the
            // text; only the id is passed as the {0} parameter. The doubled braces leave a literal
            // {0} after interpolation.
            var sql = $"SELECT * FROM {metaModel.Table.TableName} WHERE {idName} = {{0}}";
            return context.ExecuteQuery(entityType, sql, id).Cast<IKeyEntity<TKey>>().Single();
        }

        /// <summary>
        /// Gets the entity object from this table with the specified <paramref name="id"/>.
        /// </summary>
        /// <typeparam name="T">An <see cref="IKeyEntity"/> object.</typeparam>
        /// <param name="table">The table from which to get the specified object.</param>
        /// <param name="id">The unique identifier for the desired instance.</param>
        /// <returns>The entity associated with the specified <paramref name="id"/>.</returns>
        public static T Get<T, TKey>(this Table<T> table, TKey id) where T : class, IKeyEntity<TKey> where TKey : struct
        {
            return table.Single(GetExpression<T, TKey>(id, GetIDPropertyName(table)));
        }

        private static Expression<Func<TEntity, bool>> GetExpression<TEntity, TKey>(TKey key, string propertyName) where TEntity : class, IKeyEntity<TKey> where TKey : struct
        {
            var param = Expression.Parameter(typeof(TEntity), "e");
            var getName = Expression.Property(param, propertyName);
            // Typing the constant as TKey keeps the equality comparison between matching types so
            // LINQ to SQL can translate it.
            var value = Expression.Constant(key, typeof(TKey));
            Expression compare = Expression.Equal(getName, value);
            return Expression.Lambda<Func<TEntity, bool>>(compare, param);
        }

        /// <summary>
        /// Gets the name of the identity property for the specified <paramref name="table"/>.
        /// </summary>
        /// <typeparam name="T">An <see cref="IKeyEntity"/> object.</typeparam>
        /// <param name="table">The table to discover the identity property from.</param>
        /// <returns>The name of the identity property for the specified <paramref name="table"/>.</returns>
        public static string GetIDPropertyName<T>(this Table<T> table) 
            where T : class, IKeyEntity
        {
            return table.Context.Mapping.GetMetaType(typeof(T)).IdentityMembers.Single(m => m.Name.EndsWith("ID", StringComparison.Ordinal)).Name;
        }

        /// <summary>
        /// Gets the unique identifier for the specified <paramref name="entity"/>.
        /// </summary>
        /// <param name="entity">The object to retrieve the unique identifier from.</param>
        /// <param name="mapping">The <see cref="MetaModel"/> mapping for the <paramref name="entity"/>.</param>
        /// <returns>the unique identifier for the specified <paramref name="entity"/>.</returns>
        public static TKey GetEntityID<TKey>(this IKeyEntity<TKey> entity, MetaModel mapping) where TKey : struct
        {
            // Unlike GetIDPropertyName, no "ID" suffix filter is applied, so any type with a
            // composite key throws here.
            var member = mapping.GetMetaType(entity.GetType()).IdentityMembers.Single();
            // The unboxing cast throws if the mapped member's type is not exactly TKey.
            return (TKey)member.MemberAccessor.GetBoxedValue(entity);
        }

        /// <summary>
        /// Assigns the <paramref name="value"/> to the ID for the specified <paramref name="entity"/>.
        /// </summary>
        /// <param name="entity">The object to assign the unique identifier to.</param>
        /// <param name="mapping">The <see cref="MetaModel"/> mapping for the <paramref name="entity"/>.</param>
        /// <param name="value">The value of the identifier.</param>
        public static void AssignEntityID<TKey>(this IKeyEntity<TKey> entity, MetaModel mapping, TKey value) where TKey : struct
        {
            // A primary key that is also a foreign key takes its value from the parent record, so
            // it is left untouched here rather than overwritten.
            if (mapping.GetMetaType(entity.GetType()).Associations.Any(ma => ma.ThisKeyIsPrimaryKey && ma.IsForeignKey))
                return;

            object boxedEntity = entity;
            var member = mapping.GetMetaType(entity.GetType()).IdentityMembers.Single();
            // SetBoxedValue takes the object by ref because the accessor may replace it;
            // boxedEntity is a copy of the reference, so a replaced instance would not reach the
            // caller.
            member.MemberAccessor.SetBoxedValue(ref boxedEntity, value);
        }
    }
}
