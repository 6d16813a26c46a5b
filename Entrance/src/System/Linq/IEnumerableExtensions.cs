using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Linq
{
    // providing IEnumerable extension methods
    public static class IEnumerableExtensions
    {
        /// <summary>
        /// Determines whether all values of a sequence match.
        /// </summary>
        /// Use a lambda function to specify the property to check (e.g. list.AllValuesMatch(x =&gt; x.Id);)
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <typeparam name="TKey">The type returned by the property.</typeparam>
        /// <param name="source">The source.</param>
        /// <param name="keySelector">The key selector.</param>
        /// <returns>
        /// 	<c>true</c> if all values match; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException">source or keySelector are null.</exception>
        public static bool AllValuesMatch<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) where TKey : IEquatable<TKey> {
            // Distinct uses the default equality comparer, so the IEquatable constraint decides
            // what counts as a match. For keys 1, 1, 1 the distinct count is 1 and the result is
            // true. For keys 1, 2 the count is 2 and the result is false. An empty sequence gives
            // a count of 0, so it also returns true. The whole sequence is enumerated, and a null
            // source or selector is rejected by Select before anything runs.
            return source.Select(keySelector).Distinct().Count() <= 1; 
        }

        /// <summary>
        /// Applies covariance to the elements of an existing sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of the sequence.</typeparam>
        /// <typeparam name="TResult">The type of the elements of the result sequence.</typeparam>
        /// <param name="source">A sequence of values to which to apply covariance.</param>
        /// <returns>A sequence containing the same elements as the input sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source is null.</exception>
        /// <remarks>
        /// Covariance was not implemented in C# 3.0. But the LINQ extension methods defined in System.Linq.Enumerable 
        /// are declared with invariant types. This can lead to lots of unnecessary casts and hurts readability. This 
        /// extension method is a work-around for C# 3.0 because it allows to 'convert' e.g. an IEnumerable&lt;IOrderedNode&gt; 
        /// into an IEnumerable&lt;INode&gt;. With this, some calls are compilable in C# 3.0 which throw a compiler error 
        /// otherwise (e.g. IEnumerable&lt;ScreenOffer&gt;.Concat(IEnumerable&lt;IScreenOffer&gt;)).
        /// </remarks>
        public static IEnumerable<TResult> ApplyCovariance<TSource, TResult>(this IEnumerable<TSource> source) where TSource : TResult {
            // This method is an iterator, so the null check only runs when enumeration starts, not
            // when the method is called. A null source therefore throws on the first MoveNext, not
            // at the call site.
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // Each item is yielded one at a time with no buffering. The source is enumerated again
            // every time the result is enumerated.
            foreach (TSource item in source) {
                yield return item;
            }
        }

        /// <summary>
        /// Performs the action on each element.
        /// </summary>
        /// <typeparam name="TSource">Type of elements.</typeparam>
        /// <param name="source">Sequence of values.</param>
        /// <param name="action">For each element of the source, the action method is called.</param>
        /// <exception cref="T:System.ArgumentNullException">source or action are null.</exception>
        public static void ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource> action) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (action == null) {
                throw new ArgumentNullException("action");
            }

            // Items are handled in the order of the source, and the action runs right away, not
            // deferred. If the action throws, the remaining items are skipped, and the effects on
            // earlier items are not undone.
            foreach (TSource item in source) {
                action(item);
            }
        }

        /// <summary>
        /// Returns the maximum value in a sequence of values.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <param name="source">Sequence of values to determine the maximum value of.</param>
        /// <returns>The maximum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source is null.</exception>
        public static TSource MaxOrDefault<TSource>(this IEnumerable<TSource> source) where TSource : class {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // Any is needed because Max throws on an empty sequence of non-nullable elements. The
            // source is enumerated twice, once by Any and once by Max, so a one-shot or changing
            // sequence may give a different answer the second time.
            if (!source.Any()) {
                return default(TSource);
            }
            // Max on reference types skips null elements. If every element is null, the result is
            // null.
            return source.Max();
        }

        /// <summary>
        /// Returns the maximum value in a sequence of nullable values.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <param name="source">Sequence of values to determine the maximum value of.</param>
        /// <returns>The maximum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source is null.</exception>
        public static TSource? MaxOrDefault<TSource>(this IEnumerable<TSource?> source) where TSource : struct {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // Max on a nullable sequence already returns null when it is empty, so this branch
            // gives the same result earlier. A sequence that holds only nulls also gives null.
            if (!source.Any()) {
                return default(TSource?);
            }
            return source.Max();
        }

        /// <summary>
        /// Returns the maximum value in a sequence of values or the provided default value when no values are in the sequence.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <param name="source">Sequence of values to determine the maximum value of.</param>
        /// <param name="defaultValue">Returned if there are no values in the sequence.</param>
        /// <returns>The maximum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source is null.</exception>
        public static TSource MaxOrDefault<TSource>(this IEnumerable<TSource> source, TSource defaultValue) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // This overload has no class or struct constraint, so the Any check is the only thing
            // that keeps Max from throwing on an empty sequence of value types. For an empty list
            // of ints with defaultValue -1, the result is -1.
            if (!source.Any()) {
                return defaultValue;
            }
            // The elements must be comparable, or Max throws at runtime. The source is enumerated
            // a second time here.
            return source.Max();
        }

        /// <summary>
        /// Invokes a transform function on each element of a sequence and returns the maximum result value.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <typeparam name="TResult">Type of the value returned by selector.</typeparam>
        /// <param name="source">Sequence of values to determine the maximum value of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The maximum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source or selector is null.</exception>
        public static TResult MaxOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector) where TResult : class {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (selector == null) {
                throw new ArgumentNullException("selector");
            }
            // The selector is not called on the empty branch. On the non-empty branch it runs once
            // for each element, during the second pass.
            if (!source.Any()) {
                return default(TResult);
            }
            return source.Max(selector);
        }

        /// <summary>
        /// Invokes a transform function on each element of a sequence and returns the maximum result value.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <typeparam name="TResult">Type of the value returned by selector.</typeparam>
        /// <param name="source">Sequence of values to determine the maximum value of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The maximum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source or selector is null.</exception>
        public static TResult? MaxOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult?> selector) where TResult : struct {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (selector == null) {
                throw new ArgumentNullException("selector");
            }
            if (!source.Any()) {
                return default(TResult?);
            }
            return source.Max(selector);
        }

        /// <summary>
        /// Invokes a transform function on each element of a sequence and returns the maximum result value or the provided 
        /// default value when no elements are in the sequence.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <typeparam name="TResult">Type of the value returned by selector.</typeparam>
        /// <param name="source">Sequence of values to determine the maximum value of.</param>
        /// <param name="selector">use to select the maximum.</param>
        /// <param name="defaultValue">Returned if there are no values in the sequence.</param>
        /// <returns>The maximum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source or selector is null.</exception>
        public static TResult MaxOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector, TResult defaultValue) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (selector == null) {
                throw new ArgumentNullException("selector");
            }
            // For an empty sequence, defaultValue is returned as given and is never passed through
            // the selector.
            if (!source.Any()) {
                return defaultValue;
            }
            return source.Max(selector);
        }

        /// <summary>
        /// Returns the minimum value in a sequence of values.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <param name="source">Sequence of values to determine the minimum value of.</param>
        /// <returns>The minimum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source is null.</exception>
        public static TSource MinOrDefault<TSource>(this IEnumerable<TSource> source) where TSource : class {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // This mirrors MaxOrDefault: the guard keeps Min from throwing on empty input, and the
            // source is enumerated twice.
            if (!source.Any()) {
                return default(TSource);
            }
            return source.Min();
        }

        /// <summary>
        /// Returns the minimum value in a sequence of nullable values.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <param name="source">Sequence of values to determine the minimum value of.</param>
        /// <returns>The minimum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source is null.</exception>
        public static TSource? MinOrDefault<TSource>(this IEnumerable<TSource?> source) where TSource : struct {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (!source.Any()) {
                return default(TSource?);
            }
            return source.Min();
        }

        /// <summary>
        /// Returns the minimum value in a sequence of values or the provided default value when no values are in the sequence.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <param name="source">Sequence of values to determine the minimum value of.</param>
        /// <param name="defaultValue">Returned if there are no values in the sequence.</param>
        /// <returns>The minimum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source is null.</exception>
        public static TSource MinOrDefault<TSource>(this IEnumerable<TSource> source, TSource defaultValue) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            // Without this guard, Min on an empty sequence of value types throws
            // InvalidOperationException. For an empty list of ints with defaultValue 0, the result
            // is 0.
            if (!source.Any()) {
                return defaultValue;
            }
            return source.Min();
        }

        /// <summary>
        /// Invokes a transform function on each element of a sequence and returns the minimum result value.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <typeparam name="TResult">Type of the value returned by selector.</typeparam>
        /// <param name="source">Sequence of values to determine the minimum value of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The minimum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source or selector is null.</exception>
        public static TResult MinOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector) where TResult : class {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (selector == null) {
                throw new ArgumentNullException("selector");
            }
            if (!source.Any()) {
                return default(TResult);
            }
            return source.Min(selector);
        }

        /// <summary>
        /// Invokes a transform function on each element of a sequence and returns the minimum result value.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <typeparam name="TResult">Type of the value returned by selector.</typeparam>
        /// <param name="source">Sequence of values to determine the minimum value of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The minimum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source or selector is null.</exception>
        public static TResult? MinOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult?> selector) where TResult : struct {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (selector == null) {
                throw new ArgumentNullException("selector");
            }
            if (!source.Any()) {
                return default(TResult?);
            }
            return source.Min(selector);
        }

        /// <summary>
        /// Invokes a transform function on each element of a sequence and returns the minimum result value or the provided 
        /// default value when no elements are in the sequence.
        /// </summary>
        /// <typeparam name="TSource">Type of the elements of the sequence.</typeparam>
        /// <typeparam name="TResult">Type of the value returned by selector.</typeparam>
        /// <param name="source">Sequence of values to determine the minimum value of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <param name="defaultValue">Returned if there are no values in the sequence.</param>
        /// <returns>The minimum value in the sequence.</returns>
        /// <exception cref="T:System.ArgumentNullException">source or selector is null.</exception>
        public static TResult MinOrDefault<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector, TResult defaultValue) {
            if (source == null) {
                throw new ArgumentNullException("source");
            }
            if (selector == null) {
                throw new ArgumentNullException("selector");
            }
            // The source is enumerated twice. A lazily computed sequence repeats its work, and the
            // selector only runs on the second pass.
            if (!source.Any()) {
                return defaultValue;
            }
            return source.Min(selector);
        }


        /// <summary>
        /// Sorts the elements of a sequence in a particular order (i.e. ascending or descending) according to a key.
        /// </summary>
        /// <typeparam name="TSource">Type in question.</typeparam>
        /// <typeparam name="TKey">The return type of the keySelector.</typeparam>
        /// <param name="source">A sequence of values to order.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element (e.g. v =&gt; v.Id).</param>
        /// <returns>An System.Linq.IOrderedEnumerable whose elements are sorted according to a key.</returns>
        public static IOrderedEnumerable<TSource> OrderByDirection<TSource, TKey>(this IEnumerable<TSource> source, OrderDirection direction, Func<TSource, TKey> keySelector) {
            // Any value other than Ascending sorts descending, including values outside the
            // defined members, such as (OrderDirection)5. No null check is made here; OrderBy
            // rejects a null source or keySelector itself.
            if (direction != OrderDirection.Ascending) {
                return source.OrderByDescending(keySelector);
            }
            else {
                return source.OrderBy(keySelector);
            }
        }

        /// <summary>
        /// Sorts the elements of a sequence in a particular order (i.e. ascending or descending) according to a key.
        /// </summary>
        /// <typeparam name="TSource">Type in question.</typeparam>
        /// <typeparam name="TKey">The return type of the keySelector.</typeparam>
        /// <param name="source">A sequence of values to order.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element (e.g. v =&gt; v.Id).</param>
        /// <param name="comparer">An object that is used to compare keys for equality.</param>
        /// <returns>An System.Linq.IOrderedEnumerable whose elements are sorted according to a key.</returns>
        public static IOrderedEnumerable<TSource> OrderByDirection<TSource, TKey>(this IEnumerable<TSource> source, OrderDirection direction, Func<TSource, TKey> keySelector, IComparer<TKey> comparer) {
            // Passing a null comparer makes OrderBy use the default comparer for TKey.
            if (direction != OrderDirection.Ascending) {
                return source.OrderByDescending(keySelector, comparer);
            }
            else {
                return source.OrderBy(keySelector, comparer);
            }
        }

        /// <summary>
        /// Performs a subsequent ordering of the elements in a sequence in a particular order (i.e. ascending or descending) according to a key.
        /// </summary>
        /// <typeparam name="TSource">Type in question.</typeparam>
        /// <typeparam name="TKey">The return type of the keySelector.</typeparam>
        /// <param name="source">An System.Linq.IOrderedEnumerable that contains elements to sort.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element (e.g. v =&gt; v.Id).</param>
        /// <returns>An System.Linq.IOrderedEnumerable whose elements are sorted according to a key.</returns>
        public static IOrderedEnumerable<TSource> ThenByDirection<TSource, TKey>(this IOrderedEnumerable<TSource> source, OrderDirection direction, Func<TSource, TKey> keySelector) {
            // This adds a secondary key and keeps the primary ordering, so the source must already
            // be ordered. Calling OrderByDirection here instead would discard the earlier sort.
            if (direction != OrderDirection.Ascending) {
                return source.ThenByDescending(keySelector);
            }
            else {
                return source.ThenBy(keySelector);
            }
        }

        /// <summary>
        /// Performs a subsequent ordering of the elements in a sequence in a particular order (i.e. ascending or descending) according to a key.
        /// </summary>
        /// <typeparam name="TSource">Type in question.</typeparam>
        /// <typeparam name="TKey">The return type of the keySelector.</typeparam>
        /// <param name="source">An System.Linq.IOrderedEnumerable that contains elements to sort.</param>
        /// <param name="direction">The direction (i.e. ascending or descending).</param>
        /// <param name="keySelector">A function to extract a key from an element (e.g. v =&gt; v.Id).</param>
        /// <param name="comparer">An object that is used to compare keys for equality.</param>
        /// <returns>An System.Linq.IOrderedEnumerable whose elements are sorted according to a key.</returns>
        public static IOrderedEnumerable<TSource> ThenByDirection<TSource, TKey>(this IOrderedEnumerable<TSource> source, OrderDirection direction, Func<TSource, TKey> keySelector, IComparer<TKey> comparer) {
            if (direction != OrderDirection.Ascending) {
                return source.ThenByDescending(keySelector, comparer);
            }
            else {
                return source.ThenBy(keySelector, comparer);
            }
        }
    }
}
