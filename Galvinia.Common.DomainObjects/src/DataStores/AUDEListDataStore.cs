using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>
    /// This class represent a store with all data available for User Defined Entity tasks.
    /// User Defined Entities are separate to the Legacy UDE's
    /// </summary>
    public abstract class AUDEListDataStore : IUDEListDataStore
    {
        /// <summary>
        /// This base exposes no data context type; reading it always throws.
        /// </summary>
        public e_CompuTraceDataContextType CompuTraceDataContextType
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Declared for the interface contract; nothing in this class raises it.
        /// </summary>
        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        /// <summary>
        /// Disposing always throws, so callers must not wrap these stores in using blocks.
        /// </summary>
        public void Dispose()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Table access always throws; data is only reachable through the typed lists of derived
        /// classes.
        /// </summary>
        public IList GetTable(Type type)
        {
            throw new NotSupportedException();
        }

        public IList<TEntity> GetTable<TEntity>() where TEntity : class
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Change tracking always throws on this base.
        /// </summary>
        public bool HasUnsavedChanges()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Saving always throws; these stores cannot persist changes.
        /// </summary>
        public void SubmitChanges()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Compare the Global List to the UDEs retrieved from database
        /// </summary>
        public void CompareWithList(IList<IUserDefinableEntity> projectUDEs)
        {
            // The general overload always throws; derived classes supply typed overloads for their
            // own entity types.
            throw new NotSupportedException();
        }
    }
}
