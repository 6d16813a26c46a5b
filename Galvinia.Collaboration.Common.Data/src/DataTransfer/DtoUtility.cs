using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataStores;


namespace Galvinia.Collaboration.Common.DataTransfer
{
    internal static class DtoUtility
    {
        #region Reflection Helpers

        /// <summary>
        /// Calls the store's generic GetTable with a table type known only at runtime.
        /// </summary>
        public static object GetTypedTable(this CompuTraceDataStore obj, Type tableType)
        {
            return obj.InvokeGenericMethod("GetTable", new[] { tableType }, null);
        }

        public static object GetObjectAsQueryable(object enumerable, System.Type elementType)
        {
            return DtoUtility.InvokeHelper("ToQueryable", new[] { elementType }, new[] { enumerable });
        }

        public static object Except(System.Type elementType, object queryable1, object queryable2)
        {
            return typeof(Enumerable).GetMethods()
                .First(method => method.Name.Equals("Except") && method.GetParameters().Length == 2)
                .MakeGenericMethod(elementType)
                .Invoke(null, new[] { queryable1, queryable2 });
        }
        
        public static object Intersect(System.Type elementType, object queryable1, object queryable2)
        {
            return typeof(Enumerable).GetMethods()
                .First(method => method.Name.Equals("Intersect") && method.GetParameters().Length == 2)
                .MakeGenericMethod(elementType)
                .Invoke(null, new[] { queryable1, queryable2 });
        }

        /// <summary>
        /// The arguments follow the generic overload's order, queryable first and then key.
        /// Reversing them makes Invoke fail.
        /// </summary>
        public static object GetByKey(System.Type setItemType, KeySet key, object queryable)
        {
            return DtoUtility.InvokeHelper("GetByKey", new[] { setItemType }, new[] { queryable, key });
        }

        public static object GetKeys(System.Type setItemType, KeyDefinition keyDefinition, object queryable)
        {
            return DtoUtility.InvokeHelper("GetKeys", new[] { setItemType }, new[] { queryable, keyDefinition });
        }

        public static void DeleteAttachedOnSubmit(System.Type tableType, object table, object entity)
        {
            DtoUtility.InvokeHelper("DeleteAttachedOnSubmit", new[] { tableType }, new[] { table, entity });
        }

        public static void Sever(System.Type parentType, System.Type childType, object parent, PropertyInfo property)
        {
            DtoUtility.InvokeHelper("Sever", new[] { parentType, childType }, new[] { parent, property });
        }

        public static void Remove(System.Type parentType, System.Type childType, object parentSet, object child)
        {
            DtoUtility.InvokeHelper("Remove", new[] { parentType, childType }, new[] { parentSet, child });
        }

        #endregion Reflection Helpers

        #region Performance-Centric Utility Functions

        /// <summary>
        /// Gets an entity from a list based on a key set.
        /// </summary>
        /// <typeparam name="T">Entity type contained in the list.</typeparam>
        /// <param name="list">Entity list to query.</param>
        /// <param name="key">Key set to query by.</param>
        /// <returns>Entity matching key set.</returns>
        public static T GetByKey<T>(IQueryable<T> list, KeySet key)
        {
            // Returns null (default of T) when no row matches. The predicate is an expression, so
            // a LINQ to SQL source can run it as a query.
            return list.FirstOrDefault(key.GetWhereExpression<T>());
        }

        /// <summary>
        /// Gets a list of key sets based on a key definition.
        /// </summary>
        /// <typeparam name="T">Entity type contained in the list.</typeparam>
        /// <param name="list">Entity list to query.</param>
        /// <param name="keyDefinition">Key set to create.</param>
        /// <returns>List of key sets converted from entities in list.</returns>
        public static IEnumerable<KeySet> GetKeys<T>(IQueryable<T> list, KeyDefinition keyDefinition)
        {
            // The projection is deferred: each enumeration reads every row again and rebuilds the
            // key sets.
            return list.Select(i => keyDefinition.GetValue(i) );
        }

        /// <summary>
        /// Gets the key sets of one set that are not contained in another.
        /// </summary>
        /// <param name="set1">Key sets to filter.</param>
        /// <param name="set2">Key sets to exclude from first set.</param>
        /// <returns>Excepted key sets.</returns>
        public static IEnumerable<KeySet> Except(IEnumerable<KeySet> set1, IEnumerable<KeySet> set2)
        {
            // Equality comes from KeySet, and duplicates are dropped. ToList fixes the result so
            // later enumeration does not re-run the comparison.
            return set1.Except(set2).ToList();
        }

        /// <summary>
        /// Gets the key sets contained in both of two sets.
        /// </summary>
        /// <param name="set1">Key sets to filter.</param>
        /// <param name="set2">Key sets to intersect with first set.</param>
        /// <returns>Intersected key sets.</returns>
        public static IEnumerable<KeySet> Intersect(IEnumerable<KeySet> set1, IEnumerable<KeySet> set2)
        {
            return set1.Intersect(set2).ToList();
        }

        #endregion Performance-Centric Utility Functions

        #region Linq to Sql queries

        /// <summary>
        /// A source that is already IQueryable is returned as is. An in-memory list is wrapped, so
        /// the same queryable helpers serve tables and lists.
        /// </summary>
        public static IQueryable<T> ToQueryable<T>(IEnumerable<T> list)
        {
            return list.AsQueryable();
        }

        /// <summary>
        /// Only clears the reference on the parent, and the property must be writable.
        /// </summary>
        public static void Sever<TParent, TChild>(TParent parent, PropertyInfo property)
            where TParent : class
            where TChild : class
        {
            var child = property.GetValue(parent, null) as TChild;
            property.SetValue(parent, null);
        }

        /// <summary>
        /// Removes the first equal item only. A child not in the set leaves it unchanged.
        /// </summary>
        public static void Remove<TParent, TChild>(IList<TChild> parentSet, TChild child)
            where TParent : class
            where TChild : class
        {
            parentSet.Remove(child);
        }

        #endregion Linq to Sql queries

        #region Invoke helpers

        /// <summary>
        /// The type arguments come from each argument's runtime type. A null argument throws, and
        /// the count of arguments must match the method's type parameter count.
        /// </summary>
        private static object InvokeGenericMethod(this object obj, string name, object[] args)
        {
            //Cannot call MakeGenericmethod with no type parameters therefore get type parameters from objects
            return obj.GetType().GetMethods()
                .First(method => method.Name.Equals(name) && method.IsGenericMethod)
                .MakeGenericMethod(args.Select(a => a.GetType()).ToArray())
                .Invoke(obj, args);
        }

        /// <summary>
        /// GetMethods returns public methods only, and First takes the first generic method with
        /// that name. Other generic overloads of the same name are never chosen, and no match
        /// throws InvalidOperationException.
        /// </summary>
        private static object InvokeGenericMethod(this object obj, string name, System.Type[] typeParams, object[] args)
        {
            return obj.GetType().GetMethods()
                .First(method => method.Name.Equals(name) && method.IsGenericMethod)
                .MakeGenericMethod(typeParams)
                .Invoke(obj, args);
        }

        public static object InvokeStaticGenericMethod(System.Type t, string name, object[] args)
        {
            //Cannot call MakeGenericmethod with no type parameters therefore get type parameters from objects
            return t.GetMethods()
                .First(method => method.Name.Equals(name) && method.IsGenericMethod)
                .MakeGenericMethod(args.Select(a => a.GetType()).ToArray())
                .Invoke(null, args);
        }
        
        public static object InvokeStaticGenericMethod(System.Type t, string name, System.Type[] typeParams, object[] args)
        {
            return t.GetMethods()
                .First(method => method.Name.Equals(name) && method.IsGenericMethod)
                .MakeGenericMethod(typeParams)
                .Invoke(null, args);
        }

        /// <summary>
        /// Looks up the generic overloads of DtoUtility by name. A non-generic method with the same
        /// name is skipped, so the helper cannot recurse into the wrapper that calls it.
        /// </summary>
        public static object InvokeHelper(string name, System.Type[] typeParams, object[] args)
        {
            return typeof(DtoUtility).GetMethods()
                .First(method => method.Name.Equals(name) && method.IsGenericMethod)
                .MakeGenericMethod(typeParams)
                .Invoke(null, args);
        }

        public static object InvokeHelper(string name, object[] args)
        {
            //Cannot call MakeGenericmethod with no type parameters therefore get type parameters from objects
            return typeof(DtoUtility).GetMethods()
                .First(method => method.Name.Equals(name) && method.IsGenericMethod)
                .MakeGenericMethod(args.Select(a => a.GetType()).ToArray())
                .Invoke(null, args);
        }
        
        #endregion Invoke helpers

    }
}
