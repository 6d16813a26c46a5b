/*
 * Loads, saves and deletes one user-defined ProcessFluid through an Entity Framework context, with
 * AutoMapper converting between rows and domain objects. The constructor stores the context, the
 * target ID (Guid.Empty when null) and a change callback, then calls Initialize. Initialize
 * configures mapping and loads the matching row as ActiveEntityTyped. Save creates or updates the
 * row, adds a missing owner user, notifies the callback, commits and raises SubmittedChanges.
 * Delete removes the owner and fluid rows in one commit.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    using Galvinia.Common.EFDataAccess.Model;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Galvinia.Common.DomainObjects.DataHelpers;
    using AutoMapper;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using ProcessFluid = Galvinia.Common.DomainObjects.DataObjects.ProcessFluid;

    public class ProcessFluidDataStore : IProcessFluidDataStore
    {
        private ComputraceEntities Entities;
        /// <summary>
        /// Guid.Empty leaves the store unbound so Save accepts any ID. A non-empty ID limits Save
        /// to that fluid and selects the rows Delete removes.
        /// </summary>
        private Guid ProcessFluidID;
        private UDEChangeCallback UDEChangeCallback;

        private e_CompuTraceDataContextType _CompuTraceDataContextType;

        public ProcessFluidDataStore(ComputraceEntities entities, e_CompuTraceDataContextType type, Guid? processFluidID, UDEChangeCallback callback)
        {
            this.Entities = entities;
            this.ProcessFluidID = processFluidID ?? Guid.Empty;
            this.UDEChangeCallback = callback;
            this._CompuTraceDataContextType = type;

            this.Initialize();
        }

        public void Initialize()
        {
            AutoMapperConfig.Config();

            this.LoadData(Entities, ProcessFluidID);
        }

        private void LoadData(ComputraceEntities entities, Guid ProcessFluidID)
        {
            // SingleOrDefault yields null when no fluid has the ID, as with Guid.Empty, and throws
            // if several do.
            this.ActiveEntityTyped = AutoMapper.Mapper.Map<ProcessFluid>(entities.ProcessFluids.SingleOrDefault(pt => pt.ProcessFluidID == ProcessFluidID));
        }

        /// <summary>
        /// Single throws when the owner or fluid row is missing or duplicated, and that, like any
        /// other non-update failure, becomes an Unknown data exception. A DbUpdateException from
        /// SaveChanges becomes ConstraintViolation, and its catch must stay above the general one.
        /// </summary>
        public void Delete()
        {
            try
            {
                var owner = Entities.ProcessFluidOwners.Single(o => o.ProcessFluidID == this.ProcessFluidID);
                var processFluid = Entities.ProcessFluids.Single(o => o.ProcessFluidID == this.ProcessFluidID);

                this.Entities.ProcessFluidOwners.Remove(owner);
                this.Entities.ProcessFluids.Remove(processFluid);

                this.Entities.SaveChanges();

                // ProcessFluid is reported in the first list of the args, the list Save leaves
                // empty.
                SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(typeList, new List<Type>(), new List<Type>()));
            }
            catch (DbUpdateException e)
            {
                throw new GalviniaDataException(GalviniaDataExceptionType.ConstraintViolation, e);
            }
            catch (Exception e)
            {
                throw new GalviniaDataException(GalviniaDataExceptionType.Unknown, e);
            }
        }

        public void Save(IUserDefinableEntity entity)
        {
            var domain = entity as ProcessFluid;

            if (domain == null)
            {
                throw new Exception("Invalid ProcessFluid added");
            }

            // With the store bound to ID A, saving a fluid with ID B throws. A store built with a
            // null ID accepts any fluid.
            if (domain.ID != this.ProcessFluidID && this.ProcessFluidID != Guid.Empty)
            {
                throw new Exception("You must create a new datastore for adding new UDEs");
            }

            var isEdit = Entities.ProcessFluids.Any(p => p.ProcessFluidID == domain.ID);

            // A user row is added only when no stored user shares the owner's Windows SID.
            if (!Entities.Users.Any(u => u.WindowsUserSecurityIdentifier == domain.Owner.User.WindowsUserSecurityIdentifier))
            {
                var user = AutoMapper.Mapper.Map<Galvinia.Common.EFDataAccess.Model.User>(domain.Owner.User);
                this.Entities.Users.Add(user);
            }
            DataStoreFactory.UDEChangeType type = DataStoreFactory.UDEChangeType.Create;

            if (isEdit)
            {
                var data = Entities.ProcessFluids.FirstOrDefault(p => p.ProcessFluidID == domain.ProcessFluidID);

                var owner = data.ProcessFluidOwner;

                // Copies domain values onto the tracked row so SaveChanges writes an update rather
                // than a new row.
                AutoMapper.Mapper.Map<ProcessFluid, Galvinia.Common.EFDataAccess.Model.ProcessFluid>(domain, data);

                type = DataStoreFactory.UDEChangeType.Update;
            }
            else
            {
                var data = AutoMapper.Mapper.Map<Galvinia.Common.EFDataAccess.Model.ProcessFluid>(domain);
                this.Entities.ProcessFluids.Add(data);
            }

            var connectionString = Entities.Database.Connection.ConnectionString;

            var changeInfo = new DataStoreFactory.UDEChangeEventArgs(type, DataStoreFactory.UDEType.ProcessFluid, domain);
            // The callback runs before SaveChanges, so it is told of the change before the
            // database write.
            this.UDEChangeCallback(changeInfo);
            try
            {
                // A failure is rethrown with throw, which keeps the original stack trace, and the
                // pending changes stay in the context.
                this.Entities.SaveChanges();
            }
            catch (Exception)
            {
                var changes = Entities.ChangeTracker.Entries();
                throw;
            }
            // ProcessFluid goes in the second list for a create or the third for an update.
            SubmittedChanges.SafeInvoke(this,
                new SubmittedChangesEventArgs(new List<Type>(),
                    type == DataStoreFactory.UDEChangeType.Create ? typeList : new List<Type>(),
                    type == DataStoreFactory.UDEChangeType.Update ? typeList : new List<Type>()));
        }

        /// <summary>
        /// Returns the user row for a domain user's SID. It looks first in the database, then in
        /// Local, which holds users added but not yet saved, and only then maps and adds a new one.
        /// Two calls for one unsaved SID therefore return the same object rather than adding two
        /// rows.
        /// </summary>
        private Galvinia.Common.EFDataAccess.Model.User MergeUserAndOwner(Galvinia.Common.DomainObjects.DataObjects.User domainUser)
        {
            var dbUser = this.Entities.Users.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == domainUser.WindowsUserSecurityIdentifier);

            if (dbUser == null)
            {
                dbUser = this.Entities.Users.Local.FirstOrDefault(u => u.WindowsUserSecurityIdentifier == domainUser.WindowsUserSecurityIdentifier);
            }

            if (dbUser != null)
            {
                return dbUser;
            }

            var user = AutoMapper.Mapper.Map<Galvinia.Common.EFDataAccess.Model.User>(domainUser);
            this.Entities.Users.Add(user);

            return user;
        }

        public IUserDefinableEntity ActiveEntity
        {
            get
            {
                return ActiveEntityTyped;
            }
        }

        public ProcessFluid ActiveEntityTyped { get; private set; }

        public e_CompuTraceDataContextType CompuTraceDataContextType
        {
            get { return _CompuTraceDataContextType; }
        }


        static readonly IEnumerable<Type> typeList = new List<Type>() { typeof(ProcessFluid) };

        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        public IEnumerable<Type> GetTable(Type type)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<TEntity> GetTable<TEntity>() where TEntity : class
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Raises SubmittedChanges with three empty lists without saving anything.
        /// </summary>
        public void SubmitChanges()
        {
            SubmittedChanges.SafeInvoke<SubmittedChangesEventArgs>(this, new SubmittedChangesEventArgs(new List<Type>(), new List<Type>(), new List<Type>()));
        }

        System.Collections.IList IDataStore.GetTable(Type type)
        {
            throw new NotImplementedException();
        }

        IList<TEntity> IDataStore.GetTable<TEntity>()
        {
            throw new NotImplementedException();
        }

        public bool HasUnsavedChanges()
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            throw new NotImplementedException();
        }
    }
}
