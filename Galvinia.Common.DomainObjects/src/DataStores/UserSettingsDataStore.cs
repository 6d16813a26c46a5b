/*
 * Saves a user's settings through a ComputraceEntities context, matching the database row by
 * Username. A missing row gets a new mapped entity and an existing row is overwritten in place,
 * then SaveChanges runs. The constructor only prepares an empty UserSetting with fresh Unit and
 * ElectricalStandardsAgency objects and stores the optional ID, without reading the database.
 * GetTable, HasUnsavedChanges, SubmitChanges, Dispose and the CompuTraceDataContextType getter
 * throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using ComputraceEntities = Galvinia.Common.EFDataAccess.Model.ComputraceEntities;

namespace Galvinia.Common.DomainObjects.DataStores
{
    class UserSettingsDataStore : ADataStore, IUserSettingsDataStore
    {
        #region Private Members
        /// <summary>
        /// Reference to the ComputraceEntities - DbContext that we use for loading and persisting data with the database.
        /// </summary>
        private ComputraceEntities Entities;
        /// <summary>
        /// Optional UserSettingsID parameter used to identify the UserSetting to load
        /// </summary>
        private int? UserSettingsID;
        /// <summary>
        /// The UserSetting that was loaded
        /// </summary>
        private UserSetting _UserSetting;
        #endregion  // PRIVATE MEMBERS


        #region Constructors
        /// <summary>
        /// General Constructor
        /// </summary>
        /// <param name="entities"></param>
        public UserSettingsDataStore(ComputraceEntities entities, int? userSettingsID)
        {
            // Save relies on the static AutoMapper Mapper, so configuration has to happen before
            // any call to it.
            AutoMapperConfig.Config();  // ensure that the automapperconfig is setup before we use it.
            Entities = entities;
            _UserSetting = new UserSetting();
            UserSettingsID = userSettingsID;
            // Goes through the UserSetting getter, which returns _UserSetting, so it must come
            // after that field is assigned.
            UserSetting.DefaultUnit = new Unit();
            UserSetting.DefaultElectricalStandardsAgency = new ElectricalStandardsAgency();
        }

        #endregion // CONSTRUCTORS

        public void Save(UserSetting userSetting)
        {
            var domSetting = userSetting;
            // Matches on Username, not on UserSettingsID, so two settings objects with the same
            // username write to the same row.
            var edmSetting = Entities.UserSettings.FirstOrDefault(us => us.Username == userSetting.Username);
            if(edmSetting == null)
            {
                var savable = AutoMapper.Mapper.Map<EFDataAccess.Model.UserSetting>(domSetting);
                Entities.UserSettings.Add(savable);
            }
            else
            {
                // Mapping onto the tracked entity lets the single SaveChanges below send an update
                // rather than an insert.
                AutoMapper.Mapper.Map(domSetting, edmSetting);                
            }

            // Save does not replace _UserSetting, so the UserSetting property keeps the
            // constructor's object after a save.
            Entities.SaveChanges();

        }

        public System.Collections.IList GetTable(Type type)
        {
            throw new NotImplementedException();
        }

        public IList<TEntity> GetTable<TEntity>() where TEntity : class
        {
            throw new NotImplementedException();
        }

        public bool HasUnsavedChanges()
        {
            throw new NotImplementedException();
        }

        public void SubmitChanges()
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            throw new NotImplementedException();
        }

        public Common.DomainObjects.DataObjects.UserSetting UserSetting
        {
            get { return _UserSetting; }
        }

        public e_CompuTraceDataContextType CompuTraceDataContextType
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Declared for the interface but not raised anywhere in this class.
        /// </summary>
        public event EventHandler<SubmittedChangesEventArgs> SubmittedChanges;
    }
}
