using System;
using System.Linq;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// <see cref="IKeyEntity{TKey}"/> lookups on the data stores' reference lists.
    /// </summary>
    public static class IKeyEntityQueryableExtensions
    {
        /// <summary>
        /// The entity with the specified <paramref name="id"/>; Single throws when none or more than one matches.
        /// </summary>
        public static T Get<T, TKey>(this IQueryable<T> table, TKey id) where T : class, IKeyEntity<TKey> where TKey : struct, IEquatable<TKey>
        {
            return table.Single(e => e.ID.Equals(id));
        }
    }
}
