/*
 * Loads one insulation type by ID from the Entity Framework context and maps it to the domain
 * object. Saving maps a domain object back into the context. Saving also syncs its dimensions and
 * k-values and adds its owner user if none with that Windows SID exists. Deleting removes the type
 * with its k-values, dimensions and owner row. The constructor fixes the store to a single ID;
 * Load, Save and Delete all use that ID. After Save, the UDE callback fires. Each successful Save
 * or Delete also raises SubmittedChanges with this type in the matching list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.EFDataAccess.Model;
using Galvinia.Server.Tools.Common;
using InsulationType = Galvinia.Common.DomainObjects.DataObjects.InsulationType;
namespace Galvinia.Common.DomainObjects.DataStores
{
    public class InsulationTypeDataStore : ADataStore, IInsulationTypeDataStore, IUDEDataStore, IDataStore
    {
        #region Member Variables
        private ComputraceEntities Entities;
        /// <summary>
        /// Guid.Empty when the store was built without an ID, which lets Save accept an entity with
        /// any ID.
        /// </summary>
        private Guid InsulationTypeID;
        private UDEChangeCallback UDEChangeCallback;
        #endregion


        #region Constructors
        /// <summary>
        /// AutoMapper is configured before LoadData runs, because loading maps through it.
        /// </summary>
        public InsulationTypeDataStore(ComputraceEntities entities, e_CompuTraceDataContextType type, Guid? insulationTypeID, UDEChangeCallback callback)
        {

            AutoMapperConfig.Config(null);
            Entities = entities;
            InsulationTypeID = insulationTypeID ?? Guid.Empty;
            UDEChangeCallback = callback;

            _CompuTraceDataContextType = type;

            // Loading happens at once, so ActiveEntityTyped is filled by the time the constructor
            // returns.
            LoadData(entities, InsulationTypeID);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reloads from the same context and ID, which drops any unsaved edits to
        /// ActiveEntityTyped.
        /// </summary>
        public void Initialize()
        {
            AutoMapperConfig.Config(null);

            LoadData(Entities, InsulationTypeID);
        }
     
        private void LoadData(ComputraceEntities entities, Guid InsulationTypeID)
        {

            // SingleOrDefault finds no row for an unsaved or empty ID and throws if two rows share
            // the ID.
            ActiveEntityTyped = Mapper.Map<InsulationType>(entities.InsulationTypes.SingleOrDefault(pt => pt.InsulationTypeID == InsulationTypeID));
			
        }


        #endregion

        #region Properties
        public IUserDefinableEntity ActiveEntity
        {
            get { return ActiveEntityTyped; }
        }

        public InsulationType ActiveEntityTyped { get; private set; }

        private e_CompuTraceDataContextType _CompuTraceDataContextType;
        public e_CompuTraceDataContextType CompuTraceDataContextType
        {
            get { return _CompuTraceDataContextType; }
        }

        private IList<InsulationType> _InsulationType;
        public IList<InsulationType> InsulationType
        {
            get { return _InsulationType; }
        }

		#endregion

		#region Public Delete Method

		/// <summary>
		/// Works on the ID given at construction. All four removals are staged first and then
		/// committed by a single SaveChanges call. Child k-values and dimensions are removed
		/// alongside the owner and type rows.
		/// </summary>
		public void Delete()
        {
            try
            {
                var et_InsulationKValues = Entities.InsulationKValues.Where(o => o.InsulationTypeID == InsulationTypeID).ToList();
                var et_InsulationDimensions = Entities.InsulationDimensions.Where(o => o.InsulationTypeID == InsulationTypeID).ToList();
                // Single throws when there is no owner row or more than one; the outer catch
                // reports that as Unknown.
                var et_InsulationTypeOwner = Entities.InsulationTypeOwners.Single(o => o.InsulationTypeID == InsulationTypeID);
                var et_InsulationType = Entities.InsulationTypes.Single(o => o.InsulationTypeID == InsulationTypeID);


                Entities.InsulationKValues.RemoveRange(et_InsulationKValues);
                Entities.InsulationDimensions.RemoveRange(et_InsulationDimensions);
                Entities.InsulationTypeOwners.Remove(et_InsulationTypeOwner);
                Entities.InsulationTypes.Remove(et_InsulationType);
                Entities.SaveChanges();

                // Deleted types go in the first list of the event args; the other two lists are
                // empty.
                SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(typeList, new List<Type>(), new List<Type>()));

            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException e)
            {
                // A failed database update, such as a foreign key still referencing the type, is
                // reported as a constraint violation.
                throw new GalviniaDataException(GalviniaDataExceptionType.ConstraintViolation, e);
            }
            catch (Exception e)
            {
                throw new GalviniaDataException(GalviniaDataExceptionType.Unknown, e);
            }
        }
        #endregion

        #region Public Save Method
        /// <summary>
        /// Only Delete wraps its exceptions in GalviniaDataException; errors thrown here reach the
        /// caller as they are.
        /// </summary>
        public void Save(IUserDefinableEntity entity)
        {
            // Automatic change detection is off while the method queries and stages changes. It is
            // switched back on just before SaveChanges so that the in-place map of an existing row
            // is detected.
            Entities.Configuration.AutoDetectChangesEnabled = false;

            try
            {

                // Update InsulationType

                var insulationType = entity as InsulationType;

                if (insulationType == null)
                {
                    throw new Exception("Invalid InsulationType added");
                }

                // Example: a store built for ID A rejects an entity with ID B. A store built with
                // a null ID accepts both A and B.
                if (insulationType.ID != InsulationTypeID && InsulationTypeID != Guid.Empty)
                {
                    throw new Exception("You must create a new datastore for adding new UDEs");
                }

                // This existence check decides between Create and Update, and that choice picks
                // the event list used at the end.
                var isnew = !Entities.InsulationTypes.Any(p => p.InsulationTypeID == insulationType.ID);

                // The owner is matched by Windows SID. A user with a new SID is mapped and added
                // in the same save.
                if (!Entities.Users.Any(u => u.WindowsUserSecurityIdentifier == insulationType.Owner.User.WindowsUserSecurityIdentifier))
                {
                    var owner = Mapper.Map<Galvinia.Common.EFDataAccess.Model.User>(insulationType.Owner.User);
                    Entities.Users.Add(owner);

                }

                DataStoreFactory.UDEChangeType change = DataStoreFactory.UDEChangeType.Create;

                if (!isnew)
                {

                    // The domain object is mapped onto the tracked row itself, so no Add is needed
                    // for updates.
                    var currentInsulationType = Entities.InsulationTypes.FirstOrDefault(p => p.InsulationTypeID == insulationType.InsulationTypeID);

                    Mapper.Map<InsulationType, EFDataAccess.Model.InsulationType>(insulationType, currentInsulationType);
                    change = DataStoreFactory.UDEChangeType.Update;
                }
                else
                {

                    var model = Mapper.Map<EFDataAccess.Model.InsulationType>(insulationType);
                    Entities.InsulationTypes.Add(model);
 

                }


                var dimensionsModel = insulationType.InsulationDimensions;

                // Update dimensions
                var dimensions = Entities.InsulationDimensions
                    .Where(id => id.InsulationTypeID == insulationType.ID);

                // A result entry whose ID exists only on one side lands in DeletedEntities or
                // NewEntities. The always-true predicate is passed in as the merge's comparison.
                var ChangedInsulationicalCircuitMergeResultDimensions =
                    MergeDomainToContext(dimensionsModel, c => c.InsulationDimensionID, dimensions, c => c.InsulationDimensionID,
                                        (domain, data) => true);

                // Rows in DeletedEntities are removed and rows in NewEntities are added; nothing
                // else from the merge is staged here.
                Entities.InsulationDimensions.RemoveRange(ChangedInsulationicalCircuitMergeResultDimensions.DeletedEntities.Values);
                Entities.InsulationDimensions.AddRange(ChangedInsulationicalCircuitMergeResultDimensions.NewEntities.Values);


                var kValuesEFModel = insulationType.InsulationKValues;

                // Update k-values
                var kValues = Entities.InsulationKValues
                    .Where(hspp => hspp.InsulationTypeID == insulationType.ID);

                // The k-values use the same merge as the dimensions, keyed by InsulationKValueID.
                var ChangedInsulationicalCircuitMergeResultKValues =
                    MergeDomainToContext(kValuesEFModel, c => c.InsulationKValueID, kValues, c => c.InsulationKValueID,
                                        (domain, data) => true);


                Entities.InsulationKValues.RemoveRange(ChangedInsulationicalCircuitMergeResultKValues.DeletedEntities.Values);
                Entities.InsulationKValues.AddRange(ChangedInsulationicalCircuitMergeResultKValues.NewEntities.Values);


                var udeChange = new DataStoreFactory.UDEChangeEventArgs(change, DataStoreFactory.UDEType.InsulationType, insulationType);
                // The callback runs before SaveChanges, so it fires even if the later commit
                // throws.
                UDEChangeCallback(udeChange);


                Entities.Configuration.AutoDetectChangesEnabled = true;
                Entities.SaveChanges();
               
                // For Create the type goes in the second list, for Update in the third; the first
                // list stays empty.
                SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(new List<Type>(), change == DataStoreFactory.UDEChangeType.Create ? typeList : new List<Type>(), change == DataStoreFactory.UDEChangeType.Update ? typeList : new List<Type>()));

            }
            finally
            {
                // Restores change detection even when a check or mapping throws, so the shared
                // context is never left with it off.
                Entities.Configuration.AutoDetectChangesEnabled = true;
            }

        

        }
        #endregion


        /// <summary>
        /// The single type reported in SubmittedChanges events.
        /// </summary>
        private static readonly IEnumerable<Type> typeList = new List<Type>() { typeof(InsulationType) };

        #region Event Handlers

        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;

        #endregion

        #region Implementations Not Needed

        public IEnumerable<System.Type> GetTable(System.Type type)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<TEntity> GetTable<TEntity>() where TEntity : class
        {
            throw new NotImplementedException();
        }

        public void SubmitChanges()
        {
            // Raises SubmittedChanges with three empty lists and commits nothing itself.
            SubmittedChanges.SafeInvoke(this, new SubmittedChangesEventArgs(new List<Type>(), new List<Type>(), new List<Type>()));
        }

        System.Collections.IList IDataStore.GetTable(System.Type type)
        {
            throw new NotImplementedException();
        }

        System.Collections.Generic.IList<TEntity> IDataStore.GetTable<TEntity>()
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
        #endregion
    }
}
