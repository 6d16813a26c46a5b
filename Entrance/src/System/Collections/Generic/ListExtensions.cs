using System;
using System.Collections.Generic;
using System.Linq;

namespace System.Collections.Generic
{
    // providing List extension methods
    public static class ListExtensions
    {
        /// <summary>
        /// Adds the elements of the specified collection to the end of the System.Collections.Generic.List&lt;TItem&gt;.
        /// </summary>
        /// <typeparam name="TItem">Item type of the list.</typeparam>
        /// <typeparam name="TSubItem">Type of the subitem from the collection.</typeparam>
        /// <param name="list">The list.</param>
        /// <param name="collection">The collection whose elements should be added to the end of the System.Collections.Generic.List&lt;TItem&gt;.</param> 
        /// <remarks>
        /// Note that TItem and TSubItem need no relationship beyond object. It is required that TSubItem inherits from 
        /// TItem (by a generic type constraint). If TItem is the only type parameter, then this cannot apply to IEnumerable&lt;TSubItem&gt; 
        /// to List&lt;TItem&gt; for all TSubItem, since when for instance the type parameters are string and int, the base class 
        /// int does not inherit from string. By adding the second type parameter TSubItem, this restriction is lifted while 
        /// the advantage of a list of the parent type is retained.
        /// </remarks>
        public static void AddRange<TItem, TSubItem>(this List<TItem> list, IEnumerable<TSubItem> collection) where TSubItem : TItem {
            // Unlike List.AddRange, this adds the items one by one. That lets a sequence of a
            // derived type be added to a list of the base type without a cast.
            if (list == null) {
                throw new ArgumentNullException("list");
            }
            if (collection == null) {
                throw new ArgumentNullException("collection");
            }

            // If the collection is the list itself, the enumerator throws once Add changes the
            // list. Items added before an exception stay in the list.
            foreach (TSubItem item in collection) {
                list.Add(item);
            }
        }
    }
}
