/*
 * Loads one heat sink and the full heat sink list from the Entity Framework context into domain
 * objects, then writes edits and deletes for that one heat sink back through the same context. The
 * constructor fixes which heat sink the store serves and calls Initialize, so ActiveEntityTyped
 * and HeatSink are filled before any caller sees the store. Save and Delete both work on that
 * shared context, call SaveChanges themselves, and then raise SubmittedChanges with typeList in
 * the list position that matches the kind of change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.DomainObjects.DataStores
{   
    public class HeatSinkDataStore : ADataStore, 
        IHeatSinkDataStore
    {         
        /// <summary>
        /// Context shared by loading, Save and Delete; it tracks the rows that Save edits and
        /// Delete removes.
        /// </summary>
        private EFDataAccess.Model.ComputraceEntities Entities;                        
        /// <summary>
        /// Guid.Empty when the store was built without an ID, which lets Save accept a heat sink
        /// with any ID.
        /// </summary>
        private Guid HeatSinkID;
        private UDEChangeCallback UDEChangeCallback;        
        /// <summary>
        /// The one type reported in SubmittedChanges event args whenever a heat sink row changes.
        /// </summary>
        private static readonly IEnumerable<Type> typeList = new List<Type>() { typeof(HeatSink) };

        #region fields                
        private e_CompuTraceDataContextType _CompuTraceDataContextType;
        private IList<HeatSink> _HeatSink;
        #endregion

        #region constructors        
        public HeatSinkDataStore(EFDataAccess.Model.ComputraceEntities entities, 
            e_CompuTraceDataContextType type, 
            Guid? heatSinkID,
            UDEChangeCallback callback)
            : base()
        {              
            AutoMapperConfig.Config(null);
            this.Entities = entities;
            // A null ID becomes Guid.Empty, so LoadData's lookup then only finds a row whose key
            // is Guid.Empty.
            this.HeatSinkID = heatSinkID ?? Guid.Empty;
            this.UDEChangeCallback = callback;                                    
            this._CompuTraceDataContextType = type;                                      
            this.Initialize();
        }
        #endregion

        #region IDataStore Members

        public void Initialize()
        {
            AutoMapperConfig.Config(null);

            LoadData(Entities, HeatSinkID);
        }

        private void LoadData(EFDataAccess.Model.ComputraceEntities entities, Guid HeatSinkID)
        {            
            // SingleOrDefault throws if more than one row matches the ID.
            ActiveEntityTyped = AutoMapper.Mapper.Map<HeatSink>(
                entities.HeatSinks.SingleOrDefault(pt => pt.HeatSinkID == HeatSinkID));
            
            // ToList pulls every heat sink row into memory, so the mapping runs outside the
            // database.
            _HeatSink = 
                entities.
                HeatSinks.
                ToList().
                Select(cf => AutoMapper.Mapper.Map<HeatSink>(cf)).
                ToList();
        }

        public Interfaces.IUserDefinableEntity ActiveEntity
        {
            get
            {
                return ActiveEntityTyped;
            }
        }

        public DataObjects.HeatSink ActiveEntityTyped
        {
            get;
            private set;
        }                               
        #endregion

        #region IHeatSInkDataStore Members

        public e_CompuTraceDataContextType CompuTraceDataContextType
        {
            get { return _CompuTraceDataContextType; }
        }

        public IList<HeatSink> HeatSink
        {
            get { return _HeatSink; }
        }

        /// <summary>
        /// Deletes the store's heat sink together with its pipe properties and owner row in one
        /// SaveChanges call.
        /// </summary>
        public void Delete()
        {
            try
            {
                var pps = Entities.HeatSinkPipeProperties.Where(o => o.HeatSinkID == HeatSinkID).ToList();
                // Single throws unless exactly one owner row matches; that exception is wrapped
                // below as Unknown.
                var owner = Entities.HeatSinkOwners.Single(o => o.HeatSinkID == HeatSinkID);
                var heatSink = Entities.HeatSinks.Single(o => o.HeatSinkID == HeatSinkID);

                // Child rows are removed along with the parent so that SaveChanges does not fail
                // on their references to the heat sink.
                Entities.HeatSinkPipeProperties.RemoveRange(pps);
                Entities.HeatSinkOwners.Remove(owner);
                Entities.HeatSinks.Remove(heatSink);
                Entities.SaveChanges();

                // typeList goes in the first list position; Save puts it in the second or third.
                SubmittedChanges.SafeInvoke(this, new DataHelpers.SubmittedChangesEventArgs(typeList, new List<Type>(), new List<Type>()));
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException e)
            {
                // A failed SaveChanges surfaces as a ConstraintViolation; every other failure
                // becomes Unknown.
                throw new DataObjects.GalviniaDataException(DataObjects.GalviniaDataExceptionType.ConstraintViolation, e);
            }
            catch (Exception e)
            {
                throw new DataObjects.GalviniaDataException(DataObjects.GalviniaDataExceptionType.Unknown, e);
            }
        }



        /// <summary>
        /// Inserts or updates a heat sink depending on whether its ID is already in the table, then
        /// syncs its pipe properties and saves.
        /// </summary>
        public void Save(IUserDefinableEntity entity)
        {
            HeatSink heatSink = entity as HeatSink;
            if (heatSink == null)
            {
                throw new Exception("Invalid HeatSink added");
            }                        
            // A store built for one heat sink rejects any other; for example, a store for ID A
            // refuses a heat sink with ID B, but a store built with a null ID accepts both.
            if ((heatSink.ID != HeatSinkID) && (HeatSinkID != Guid.Empty))
            {
                throw new Exception("You must create a new datastore for adding new UDEs");
            }               
                        
            bool isEditing = Entities.HeatSinks.Any(p => p.HeatSinkID == heatSink.ID);

            // Heat sink owner's user must not be null; a user with an unknown Windows SID is added
            // first, so the heat sink can reference them.
            if (!Entities.Users.Any(u => u.WindowsUserSecurityIdentifier == heatSink.Owner.User.WindowsUserSecurityIdentifier))
            {
                EFDataAccess.Model.User newUser = AutoMapper.Mapper.Map<EFDataAccess.Model.User>(heatSink.Owner.User);
                Entities.Users.Add(newUser);
            }

            DataStoreFactory.UDEChangeType changeType = DataStoreFactory.UDEChangeType.Create;
            if (isEditing)
            {
                EFDataAccess.Model.HeatSink editHeatSink =
                    Entities.HeatSinks.FirstOrDefault(p => p.HeatSinkID == heatSink.HeatSinkID);
                // Maps onto the tracked row, so SaveChanges writes the changed columns as an
                // update.
                AutoMapper.Mapper.Map<DataObjects.HeatSink, EFDataAccess.Model.HeatSink>(heatSink, editHeatSink);
                changeType = DataStoreFactory.UDEChangeType.Update;
            }
            else
            {
                EFDataAccess.Model.HeatSink newHeatSink = AutoMapper.Mapper.Map<EFDataAccess.Model.HeatSink>(heatSink);
                Entities.HeatSinks.Add(newHeatSink);
            }

            var domainHeatSinkPipeProperties = heatSink.HeatSinkPipeProperties_HeatSinkID;
            var dataHeatSinkPipeProperties = 
                Entities.HeatSinkPipeProperties.Where(hspp => hspp.HeatSinkID == heatSink.ID).ToList();
            // Pairs domain and stored pipe properties by HeatSinkPipePropertyID; the update lambda
            // changes no fields, so only additions and removals reach the context below.
            var syncHeatSinkPipeProperties =
                MergeDomainToContext<DataObjects.HeatSinkPipeProperty, EFDataAccess.Model.HeatSinkPipeProperty>(
                    domainHeatSinkPipeProperties,
                    o => o.HeatSinkPipePropertyID,   //Domain Key Function
                    dataHeatSinkPipeProperties,
                    o => o.HeatSinkPipePropertyID,   //Data Key Function
                    (domain, data) => true);      //Update Function

            Entities.HeatSinkPipeProperties.RemoveRange(syncHeatSinkPipeProperties.DeletedEntities.Values);
            Entities.HeatSinkPipeProperties.AddRange(syncHeatSinkPipeProperties.NewEntities.Values);
            
            DataStoreFactory.UDEChangeEventArgs changeEvent =
                new DataStoreFactory.UDEChangeEventArgs(changeType, DataStoreFactory.UDEType.HeatSink, heatSink);
            // The callback runs before SaveChanges, so if the save throws, it has already seen the
            // change.
            UDEChangeCallback(changeEvent);

            Entities.SaveChanges();            
            // For a create, typeList goes in the second list; for an update, in the third.
            SubmittedChanges.SafeInvoke(this, new DataHelpers.SubmittedChangesEventArgs(new List<Type>(),
                changeType != DataStoreFactory.UDEChangeType.Create ? new List<Type>() : typeList,
                changeType == DataStoreFactory.UDEChangeType.Update ? typeList : new List<Type>()));
        }

        /// <summary>
        /// Raised when changes are submitted
        /// </summary>
        public event EventHandler<DataHelpers.SubmittedChangesEventArgs> SubmittedChanges;

        /// <summary>
        /// Raises SubmittedChanges with no changed types.
        /// </summary>
        public void SubmitChanges()
        {
            SubmittedChanges.SafeInvoke(this, new DataHelpers.SubmittedChangesEventArgs(new List<Type>(),
                new List<Type>(), new List<Type>()));
        }

        /// <summary>
        /// Like the other UDE stores, this store offers no table access, change tracking or
        /// disposal.
        /// </summary>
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

        /// <summary>
        /// Dispose throws, so wrapping this store in a using block fails on exit.
        /// </summary>
        public void Dispose()
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
