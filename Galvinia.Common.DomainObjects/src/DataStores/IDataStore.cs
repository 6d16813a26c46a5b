/*
 * Common contract for data stores: untyped and typed table access, an unsaved-changes check,
 * SubmitChanges with its SubmittedChanges event, and the context type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.DomainObjects.DataStores
{
    /// <summary>Methods that all Data Stores should implement.</summary>
    public interface IDataStore
    {
        event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        IList GetTable(Type type);

        IList<TEntity> GetTable<TEntity>() where TEntity : class;

        bool HasUnsavedChanges();

        void SubmitChanges();

        e_CompuTraceDataContextType CompuTraceDataContextType { get; }

        /// <summary>
        /// Dispose is declared here without IDisposable, so a variable typed as IDataStore cannot
        /// go in a using statement; call Dispose explicitly.
        /// </summary>
        void Dispose();
    }
}
