/*
 * Loads, saves and deletes one user-defined PipeType through an Entity Framework context, with
 * AutoMapper converting between database rows and domain objects. Each constructor stores the
 * context, the target ID (Guid.Empty when none is given) and a change callback. It then loads the
 * matching row as ActiveEntityTyped and every pipe type row into PipeTypes. Save and Delete work
 * on that same context, commit with SaveChanges and then raise SubmittedChanges. Save also
 * notifies the callback before committing.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using Galvinia.Common.EFDataAccess.Model;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataHelpers;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using PipeType = Galvinia.Common.DomainObjects.DataObjects.PipeType;
    using PipeSize = Galvinia.Common.DomainObjects.DataObjects.PipeSize;

    public class PipeTypeDataStore : ADataStore, IPipeTypeDataStore
    {
        private ComputraceEntities Entities;
        /// <summary>
        /// Guid.Empty leaves the store unbound, so Save accepts any ID. A non-empty ID limits Save
        /// to that entity and is the row Delete removes.
        /// </summary>
        private Guid PipeTypeID;
        private UDEChangeCallback UDEChangeCallback;

        private e_CompuTraceDataContextType _CompuTraceDataContextType;

        public PipeTypeDataStore(ComputraceEntities entities, e_CompuTraceDataContextType type, Guid? pipeTypeID, UDEChangeCallback callback)
        {
            // Mapping is configured before LoadData because LoadData maps rows with the static
            // Mapper.
            AutoMapperConfig.Config();

            this.Entities = entities;
            this.PipeTypeID = pipeTypeID ?? Guid.Empty;
            this.UDEChangeCallback = callback;
            this._CompuTraceDataContextType = type;
            this.LoadData(Entities, PipeTypeID);
        }

        public PipeTypeDataStore(ComputraceEntities entities, e_CompuTraceDataContextType type, UDEChangeCallback callback)
        {
            AutoMapperConfig.Config();

            this.Entities = entities;
            this.PipeTypeID = Guid.Empty;
            this.UDEChangeCallback = callback;
            this._CompuTraceDataContextType = type;
            this.LoadData(Entities, PipeTypeID);
        }

        /// <summary>
        /// Hides the base Initialize, so a call through an ADataStore reference runs the base
        /// version instead. This one reconfigures mapping and reloads both the active entity and
        /// the list.
        /// </summary>
        public new void Initialize()
        {
            AutoMapperConfig.Config();

            this.LoadData(Entities, PipeTypeID);
        }

        private void LoadData(ComputraceEntities entities, Guid pipeTypeID)
        {
            // SingleOrDefault yields null when no row has the ID, as with Guid.Empty, and throws
            // when more than one row does.
            this.ActiveEntityTyped = AutoMapper.Mapper.Map<PipeType>(entities.PipeTypes.SingleOrDefault(pt => pt.PipeTypeID == pipeTypeID));
            // ToList pulls every pipe type row into memory first, so the AutoMapper call in Select
            // runs over objects rather than inside the database query.
            _PipeTypes = entities.PipeTypes.ToList().Select<Galvinia.Common.EFDataAccess.Model.PipeType, Galvinia.Common.DomainObjects.DataObjects.PipeType>(cf => AutoMapper.Mapper.Map<Galvinia.Common.DomainObjects.DataObjects.PipeType>(cf)).ToList();
        }

        public Galvinia.Common.DomainObjects.Interfaces.IUserDefinableEntity ActiveEntity
        {
            get
            {
                return ActiveEntityTyped;
            }
        }

        public PipeType ActiveEntityTyped { get; private set; }

        public e_CompuTraceDataContextType CompuTraceDataContextType
        {
            get { return _CompuTraceDataContextType; }
        }

        private IList<PipeType> _PipeTypes;
        public IList<PipeType> PipeTypes
        {
            get
            {
                return _PipeTypes;
            }
        }

        /// <summary>
        /// Removes the bound type, its sizes and its owner row in one SaveChanges. Single throws if
        /// the owner or type row is missing or duplicated, and the general catch wraps that. A
        /// DbUpdateException from saving becomes a ConstraintViolation instead, which needs its
        /// catch placed above the general one.
        /// </summary>
        public void Delete()
        {
            try
            {
                var sizes = Entities.PipeSizes.Where(o => o.PipeTypeID == this.PipeTypeID).ToList();
                var owner = Entities.PipeTypeOwners.Single(o => o.PipeTypeID == this.PipeTypeID);
                var type = Entities.PipeTypes.Single(o => o.PipeTypeID == this.PipeTypeID);

                Entities.PipeSizes.RemoveRange(sizes);
                this.Entities.PipeTypeOwners.Remove(owner);
                this.Entities.PipeTypes.Remove(type);

                this.Entities.SaveChanges();

                // PipeType is reported in the first list of the args, the list Save leaves empty.
                SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(typeList, new List<Type>(), new List<Type>()));
            }
            catch (DbUpdateException e)
            {
                throw new GalviniaDataException(GalviniaDataExceptionType.ConstraintViolation, e);
            }
            catch (Exception e)
            {
                throw new GalviniaDataException(e);
            }
        }

        /// <summary>
        /// Creates or updates the pipe type and syncs its sizes. A store bound to ID A throws when
        /// given an entity with ID B, while a store made with Guid.Empty takes any ID. The call
        /// counts as an edit when a row with the entity's ID already exists.
        /// </summary>
        public void Save(IUserDefinableEntity entity)
        {
            var pipeType = entity as PipeType;

            if (pipeType == null)
            {
                throw new Exception("Invalid PipeType added");
            }

            if (pipeType.ID != this.PipeTypeID && this.PipeTypeID != Guid.Empty)
            {
                throw new Exception("You must create a new datastore for adding new UDEs");
            }

            var isEdit = Entities.PipeTypes.Any(p => p.PipeTypeID == pipeType.ID);

            // The owner's user row is added only when no stored user has the same Windows SID, so
            // later saves for that owner add nothing.
            if (!Entities.Users.Any(u => u.WindowsUserSecurityIdentifier == pipeType.Owner.User.WindowsUserSecurityIdentifier))
            {
                var user = AutoMapper.Mapper.Map<Galvinia.Common.EFDataAccess.Model.User>(pipeType.Owner.User);
                this.Entities.Users.Add(user);
            }
            DataStoreFactory.UDEChangeType type = DataStoreFactory.UDEChangeType.Create;
            if (isEdit)
            {
                var data = Entities.PipeTypes.FirstOrDefault(p => p.PipeTypeID == pipeType.PipeTypeID);
                // Copies the domain values onto the tracked row, so SaveChanges writes them as an
                // update.
                AutoMapper.Mapper.Map<PipeType, Galvinia.Common.EFDataAccess.Model.PipeType>(pipeType, data);
                type = DataStoreFactory.UDEChangeType.Update;
            }
            else
            {
                var data = AutoMapper.Mapper.Map<Galvinia.Common.EFDataAccess.Model.PipeType>(pipeType);
                this.Entities.PipeTypes.Add(data);
            }

            var pipeSizes = pipeType.PipeSizes;
            var pipeSizesInDb = Entities.PipeSizes.Where(id => id.PipeTypeID == pipeType.ID);
            // Pairs the domain sizes with this type's stored sizes by PipeSizeID. The next two
            // lines apply the resulting deleted and new sets to the context.
            var pipeDataStoreSync = this.MergeDomainToContext<PipeSize, Galvinia.Common.EFDataAccess.Model.PipeSize>(pipeSizes, c => c.PipeSizeID, pipeSizesInDb, c => c.PipeSizeID,
                (domain, data) => { return true; });

            Entities.PipeSizes.RemoveRange(pipeDataStoreSync.DeletedEntities.Values);
            Entities.PipeSizes.AddRange(pipeDataStoreSync.NewEntities.Values);

            var changeInfo = new DataStoreFactory.UDEChangeEventArgs(type, DataStoreFactory.UDEType.PipeType, pipeType);
            // The callback runs before SaveChanges, so it hears of the change before the write
            // reaches the database.
            this.UDEChangeCallback(changeInfo);

            this.Entities.SaveChanges();

            // PipeType goes in the second list for a create or the third for an update, and the
            // first list stays empty.
            SubmittedChanges.SafeInvoke<SubmittedChangesEventArgs>(this,
                new SubmittedChangesEventArgs(new List<Type>(),
                    type == DataStoreFactory.UDEChangeType.Create ? typeList : new List<Type>(),
                    type == DataStoreFactory.UDEChangeType.Update ? typeList : new List<Type>()));
        }

        /// <summary>
        /// Runs only the type and ID checks that Save uses and writes nothing to the context.
        /// </summary>
        public void Import(IUserDefinableEntity entity)
        {
            var domain = entity as PipeType;

            if (!(entity is PipeType))
            {
                throw new Exception("Invalid PipeType added");
            }

            if (domain.ID != this.PipeTypeID && this.PipeTypeID != Guid.Empty)
            {
                throw new Exception("You must create a new datastore for adding new UDEs");
            }

        }

        static readonly IEnumerable<Type> typeList = new List<Type>() { typeof(PipeType) };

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

        public new void Dispose()
        {
            throw new NotImplementedException();
        }
    }
}
