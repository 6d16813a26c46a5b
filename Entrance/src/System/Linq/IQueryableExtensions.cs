using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace System.Linq
{
    /// <summary>
    /// Extends IQueryable with methods from IEnumerable.
    /// </summary>
    public static class IQueryableExtensions
    {
        /// <summary>
        /// Sorts the elements of a sequence in ascending or descending order according to a key (will be used in a provider like LINQ to SQL).
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <typeparam name="TKey">The type of the key returned by keySelector.</typeparam>
        /// <param name="source">A sequence of values to order.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <returns>An IOrderedQueryable&lt;TSource&gt; whose elements are sorted according to a key.</returns>
        public static IOrderedQueryable<TSource> OrderByDirection<TSource, TKey>(this IQueryable<TSource> source, OrderDirection direction, Expression<Func<TSource, TKey>> keySelector) {
            // Any direction other than Ascending sorts descending. The key selector stays an
            // expression tree, so the query provider can translate it rather than it running in
            // memory.
            if (direction != OrderDirection.Ascending) {
                return source.OrderByDescending(keySelector);
            }
            else {
                return source.OrderBy(keySelector);
            }
        }

        /// <summary>
        /// Sorts the elements of a sequence in ascending or descending order according to a key (will be used in a provider like LINQ to SQL).
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <typeparam name="TKey">The type of the key returned by keySelector.</typeparam>
        /// <param name="source">A sequence of values to order.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <param name="comparer">An IComparer&lt;TKey&gt; to compare keys.</param>
        /// <returns>An IOrderedQueryable&lt;TSource&gt; whose elements are sorted according to a key.</returns>
        public static IOrderedQueryable<TSource> OrderByDirection<TSource, TKey>(this IQueryable<TSource> source, OrderDirection direction, Expression<Func<TSource, TKey>> keySelector, IComparer<TKey> comparer) {
            // A provider that translates to SQL may not support a custom comparer and can throw
            // when the query runs.
            if (direction != OrderDirection.Ascending) {
                return source.OrderByDescending(keySelector, comparer);
            }
            else {
                return source.OrderBy(keySelector, comparer);
            }
        }

        /// <summary>
        /// Performs a subsequent ordering of the elements in a sequence in ascending or descending order according to a key 
        /// (will be used in a provider like LINQ to SQL).
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <typeparam name="TKey">The type of the key returned by keySelector.</typeparam>
        /// <param name="source">An IOrderedQueryable&lt;TSource&gt; that contains elements to sort.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <returns>An IOrderedQueryable&lt;TSource&gt; whose elements are sorted according to a key.</returns>
        public static IOrderedQueryable<TSource> ThenByDirection<TSource, TKey>(this IOrderedQueryable<TSource> source, OrderDirection direction, Expression<Func<TSource, TKey>> keySelector) {
            // This must follow an OrderBy call to keep the earlier keys as primary. It adds the
            // sort to the expression and does not run the query.
            if (direction != OrderDirection.Ascending) {
                return source.ThenByDescending(keySelector);
            }
            else {
                return source.ThenBy(keySelector);
            }
        }

        /// <summary>
        /// Performs a subsequent ordering of the elements in a sequence in ascending or descending order according to a key 
        /// (will be used in a provider like LINQ to SQL).
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <typeparam name="TKey">The type of the key returned by keySelector.</typeparam>
        /// <param name="source">An IOrderedQueryable&lt;TSource&gt; that contains elements to sort.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element.</param>
        /// <param name="comparer">An IComparer&lt;TKey&gt; to compare keys.</param>
        /// <returns>An IOrderedQueryable&lt;TSource&gt; whose elements are sorted according to a key.</returns>
        public static IOrderedQueryable<TSource> ThenByDirection<TSource, TKey>(this IOrderedQueryable<TSource> source, OrderDirection direction, Expression<Func<TSource, TKey>> keySelector, IComparer<TKey> comparer) {
            if (direction != OrderDirection.Ascending) {
                return source.ThenByDescending(keySelector, comparer);
            }
            else {
                return source.ThenBy(keySelector, comparer);
            }
        }
    }
}
