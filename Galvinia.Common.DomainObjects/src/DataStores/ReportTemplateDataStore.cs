/*
 * Keeps an in-memory list of report templates mapped by AutoMapper from a ComputraceEntities
 * context, and writes each delete or save straight to the database with SaveChanges. The
 * constructor configures the mapper, records a Client context type and loads the list. Save and
 * Delete then keep that list in step with the rows they change. SubmitChanges only raises
 * SubmittedChanges with empty type lists, while the GetTable overloads, HasUnsavedChanges and
 * Dispose throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using ComputraceEntities = Galvinia.Common.EFDataAccess.Model.ComputraceEntities;

namespace Galvinia.Common.DomainObjects.DataStores
{
    class ReportTemplateDataStore : ADataStore, IReportTemplateDataStore
    {
        #region Private Members
        /// <summary>
        /// Reference to the ComputraceEntities - DbContext that we use for loading and persisting data with the database.
        /// </summary>
        private ComputraceEntities Entities;
        /// <summary>
        /// List of Report Templates in the database
        /// </summary>
        private List<ReportTemplate> _ReportTemplates;
        /// <summary>
        /// Stores the type of context that was used to create this data store
        /// </summary>
        private e_CompuTraceDataContextType _CompuTraceDataContextType;
        #endregion  // PRIVATE MEMBERS


        #region Constructors
        /// <summary>
        /// General Constructor
        /// </summary>
        /// <param name="entities"></param>
        public ReportTemplateDataStore(ComputraceEntities entities)
        {
            // Must precede Initialize, because LoadData maps through the static AutoMapper Mapper.
            AutoMapperConfig.Config();  // ensure that the automapperconfig is setup before we use it.
            Entities = entities;
            _CompuTraceDataContextType = e_CompuTraceDataContextType.Client;
            // The list is loaded once here. Rows changed in the database by other means are not
            // seen until Initialize runs again.
            Initialize();
        }

        #endregion // CONSTRUCTORS


        public List<ReportTemplate> ReportTemplates { get { return _ReportTemplates; } }

        /// <summary>
        /// Initialize the ReportTemplateDataStore
        /// </summary>
        public void Initialize()
        {
            // Reloading assigns a new list, so a ReportTemplates list obtained earlier by a caller
            // no longer reflects this store.
            AutoMapperConfig.Config();
            LoadData(Entities);
        }

        private void LoadData(ComputraceEntities entities)
        {
            // ToList pulls the rows first, so the AutoMapper mapping runs in memory rather than
            // being translated into the query.
            _ReportTemplates = entities.ReportTemplates.ToList().Select(cf => AutoMapper.Mapper.Map<ReportTemplate>(cf)).ToList();
        }

        public e_CompuTraceDataContextType CompuTraceDataContextType { get { return _CompuTraceDataContextType; } }

        public void Delete(ReportTemplate template)
        {
            Delete(template.TemplateID);
        }

        public void Delete(int templateID)
        {
            // If no row has this ID, rt is null and is passed to Entry, which fails before
            // anything is saved.
            var rt = Entities.ReportTemplates.FirstOrDefault(rt2 => rt2.TemplateID == templateID);
            Entities.Entry(rt).State = System.Data.Entity.EntityState.Deleted;
            Entities.SaveChanges();
            // Runs only after SaveChanges succeeds, so a failed delete leaves the cached template
            // in place.
            if (_ReportTemplates.Any(rt2 => rt2.TemplateID == templateID))
                _ReportTemplates.RemoveAll(rt2 => rt2.TemplateID == templateID);
        }

        public void Save(ReportTemplate reportTemplate)
        {
            if (Entities.ReportTemplates.Any(p => p.TemplateID == reportTemplate.TemplateID))
            {
                var entity = Entities.ReportTemplates.FirstOrDefault(p => p.TemplateID == reportTemplate.TemplateID);
                // Maps onto the tracked entity so SaveChanges issues an update. The cached list is
                // not touched on this branch, so it changes only if it holds the same object the
                // caller passed.
                AutoMapper.Mapper.Map(reportTemplate, entity);
                Entities.SaveChanges();
            }
            else
            {
                var entity = AutoMapper.Mapper.Map<EFDataAccess.Model.ReportTemplate>(reportTemplate);
                Entities.ReportTemplates.Add(entity);
                Entities.SaveChanges();
                reportTemplate.TemplateID = entity.TemplateID;  // entity will have access to the new id generated from the database so the domain object should be updated so they match
                // Guards against adding a second cached entry for the newly generated ID.
                if (!_ReportTemplates.Any(rt => rt.TemplateID == reportTemplate.TemplateID))
                    _ReportTemplates.Add(reportTemplate);
            }
        }

        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        public IEnumerable<System.Type> GetTable (Type type)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<TEntity> GetTable<TEntity> () where TEntity : class
        {
            throw new NotImplementedException();
        }

        public void SubmitChanges()
        {
            // Writes nothing to the database. It only notifies subscribers, passing three empty
            // type lists.
            SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(new List<Type>(), new List<Type>(), new List<Type>()));
        }

        /// <summary>
        /// Explicit IDataStore implementations, separate from the public GetTable overloads above
        /// that return IEnumerable.
        /// </summary>
        System.Collections.IList IDataStore.GetTable (Type type)
        {
            throw new NotImplementedException();
        }

        IList<TEntity> IDataStore.GetTable<TEntity> ()
        {
            throw new NotImplementedException();
        }

        public bool HasUnsavedChanges ()
        {
            throw new NotImplementedException();
        }

        public void Dispose ()
        {
            throw new NotImplementedException();
        }

    }
}
