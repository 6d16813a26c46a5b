/*
 * Declares key lookup, full and filtered reads in tracked and no-tracking forms, and add and
 * remove for entities of a reference type.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Core.Repository.Interface
{
    /// <summary>
    /// Generic repository over one entity set.
    /// </summary>
    public interface IRepository<T> where T : class
    {
        T Get(object id);
        IEnumerable<T> GetAll();
        IEnumerable<T> GetAllWithNoTracking();
        /// <summary>
        /// Takes an expression, not a delegate, so the filter can run as a query.
        /// </summary>
        IEnumerable<T> Find(Expression<Func<T, bool>> predicate);
        IEnumerable<T> FindWithNoTracking(Expression<Func<T, bool>> predicate);
        void Add(T entity);
        void Remove(T entity);
    }
}
