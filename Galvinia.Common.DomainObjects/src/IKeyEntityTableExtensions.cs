using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects
{
    /// <summary>
    /// Lookups run in memory over an already loaded list, so the match is done by LINQ to Objects
    /// and not by a database query.
    /// </summary>
    public static class IKeyEntityTableExtensions
    {
        /// <summary>
        /// Returns the entity in the table that matches the primary key supplied,
        /// Note - Throws exception if an entity with a matching key is not found in the table
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static T Get<T>(this IEnumerable<T> table, int id) where T : class, IKeyEntity<int>
        {
            // Single also throws when two entities share the key, so a list holding duplicate IDs
            // fails here instead of returning either one.
            return table.Single(t => t.ID == id);
        }

        /// <summary>
        /// Returns the entity in the table that matches the primary key supplied,
        /// Note - Throws exception if an entity with a matching key is not found in the table
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static T Get<T>(this IEnumerable<T> table, Guid id) where T : class, IKeyEntity<Guid>
        {
            // Same rule as the int overload: exactly one match or an exception, and an empty list
            // always throws.
            return table.Single(t => t.ID == id);
        }

        /// <summary>
        /// Returns a linq expression for a lambda function to match a generic
        /// table entity to a supplied id
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="key"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private static System.Linq.Expressions.Expression<Func<TEntity, bool>> GetExpression<TEntity>(object key, string propertyName) where TEntity : class, IKeyEntity
        {
            // The parameter name only labels the expression tree; the comparison binds to the
            // property named by propertyName.
            var entity = System.Linq.Expressions.Expression.Parameter(typeof(TEntity), "e");
            var member = System.Linq.Expressions.Expression.Property(entity, propertyName);
            // The constant is typed from the runtime type of key, so Equal throws when that type
            // differs from the property type, for example a long key against an int property.
            var constant = System.Linq.Expressions.Expression.Constant(key);

            return System.Linq.Expressions.Expression.Lambda<Func<TEntity, bool>>(
                System.Linq.Expressions.Expression.Equal(
                    member,
                    constant),
                new[] { entity }
            );
        }

        /// <summary>
        /// Returns the entity in the table that matches the primary key supplied,
        /// Note - Throws exception if an entity with a matching key is not found in the table
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="table"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static T Get<T, TKey>(this List<T> table, TKey id) 
            where T : class, IKeyEntity<TKey> 
            where TKey : struct, IEquatable<TKey>
        {
            // IEquatable Equals compares struct keys without boxing; the struct constraint means
            // id is never null.
            return table.Single(t => t.ID.Equals(id));
        }

        /// <summary>
        /// Returns a linq expression for a lambda function to match a generic
        /// table entity to a supplied id
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="key"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private static System.Linq.Expressions.Expression<Func<TEntity, bool>> GetExpression
            <TEntity, TKey>(TKey key, string propertyName) 
            where TEntity : class, IKeyEntity<TKey>
            where TKey : struct, IEquatable<TKey>
        {
            var entity = System.Linq.Expressions.Expression.Parameter(typeof(TEntity), "e");
            var member = System.Linq.Expressions.Expression.Property(entity, propertyName);
            // Passing typeof(TKey) fixes the constant's type to the key type instead of taking it
            // from the runtime value.
            var constant = System.Linq.Expressions.Expression.Constant(key, typeof(TKey));

            return System.Linq.Expressions.Expression.Lambda<Func<TEntity, bool>>(
                System.Linq.Expressions.Expression.Equal(
                    member,
                    constant),
                new[] { entity }
            );
        }
    }
}
