/*
 * Wraps the context's set for T: Get, GetAll and GetAllWithNoTracking run at once, while both Find
 * methods return deferred queries that run only when enumerated, so the context must still be
 * alive then; Dispose disposes the context handed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Core.Repository.Interface;

namespace Core.Repository
{
    /// <summary>
    /// Entity Framework repository over the DbSet of T in the given context; changes are saved by
    /// whoever owns the context.
    /// </summary>
    public class Repository<T> : IRepository<T>, IDisposable where T : class
    {
        protected DbContext Context { get; private set; }

        public Repository(DbContext context)
        {
            Context = context;
        }

        protected DbSet<T> Set { get { return Context.Set<T>(); } }

        public virtual T Get(object id)
        {
            // DbSet.Find looks among the entities the context already tracks before querying, and
            // returns null when no row matches the key.
            return Set.Find(id);
        }

        public virtual IEnumerable<T> GetAll()
        {
            return Set.ToList();
        }

        public virtual IEnumerable<T> GetAllWithNoTracking()
        {
            return Set.AsNoTracking().ToList();
        }

        public virtual IEnumerable<T> Find(Expression<Func<T, bool>> predicate)
        {
            return Set.Where(predicate);
        }

        public virtual IEnumerable<T> FindWithNoTracking(Expression<Func<T, bool>> predicate)
        {
            // AsNoTracking comes before Where, so matches are not attached, and edits made to them
            // are not saved.
            return Set.AsNoTracking().Where(predicate);
        }

        public virtual void Add(T entity)
        {
            Set.Add(entity);
        }

        public virtual void Remove(T entity)
        {
            Set.Remove(entity);
        }

        public virtual void Dispose()
        {
            Context.Dispose();
        }
    }
}
