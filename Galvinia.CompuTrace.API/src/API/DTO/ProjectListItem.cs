/*
 * Converts project list entries between the API's ProjectListItem DTO and the shared
 * ReferenceObjects.ProjectListItem data object, which hold the same seventeen project fields. Copy
 * and Map(source) fill this instance from a data object and return it for chaining; they differ
 * only in whether they call CopyTypeIDValue or AddTypeIDValue first. Map() goes the other way: it
 * builds a new data object from this DTO and passes it to AddTargetToInstanceRepository before
 * returning it.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Galvinia.CompuTrace.Domain;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Unlike ProjectOwner and ReportTemplate, this DTO declares no InstanceID, dirty-tracking or
    /// LastValidationResult members of its own, so its mappings carry only the project fields.
    /// </summary>
    public class ProjectListItem : DomainKeyEntity, IProjectListItem
    {
        
        /// <summary>
        /// Explicit Copy from a ReferenceObjects.ProjectListItem
        /// </summary>
        public ProjectListItem Copy(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem source)
        {
            // A null source returns null rather than this, and no field of this instance is
            // touched, so callers chaining off the result must check for null.
            if (source == null)
                return null;

            // The type-ID step runs before the field copy. It is the only line that differs from
            // Map(source), which calls AddTypeIDValue instead.
            this.CopyTypeIDValue(source);
            ProjectID = source.ProjectID;
            ProjectName = source.ProjectName;
            LastModifiedLocal = source.LastModifiedLocal;
            ProjectNumber = source.ProjectNumber;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            UnitID = source.UnitID;
            ConnectionString = source.ConnectionString;
            DatabaseName = source.DatabaseName;
            DatabaseSchemaVersion = source.DatabaseSchemaVersion;
            IsDeactivated = source.IsDeactivated;
            ProjectOwnerUserID = source.ProjectOwnerUserID;
            ServerRevisionID = source.ServerRevisionID;
            ClientRevisionID = source.ClientRevisionID;
            ServerRevisionDate = source.ServerRevisionDate;
            OwnerDisplayName = source.OwnerDisplayName;
            HasConflicts = source.HasConflicts;
            UpdatedLocally = source.UpdatedLocally;
            // Returning this lets a caller write new ProjectListItem().Copy(source) in one
            // expression.
            return this;
        }
	
        /// <summary>
        /// Create an instance of a ProjectListItem
        /// </summary>
        public ProjectListItem()
        {

        }
        
        /// <summary>
        /// Explicit mapping from a - ReferenceObjects.ProjectListItem to an instance of ProjectListItem 
        /// </summary>
        public ProjectListItem Map(Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem source)
        {
            // Same null rule as Copy: nothing is assigned and the caller gets null instead of
            // this.
            if (source == null)
                return null;

            this.AddTypeIDValue(source);
            ProjectID = source.ProjectID;
            ProjectName = source.ProjectName;
            LastModifiedLocal = source.LastModifiedLocal;
            ProjectNumber = source.ProjectNumber;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            UnitID = source.UnitID;
            ConnectionString = source.ConnectionString;
            DatabaseName = source.DatabaseName;
            DatabaseSchemaVersion = source.DatabaseSchemaVersion;
            IsDeactivated = source.IsDeactivated;
            ProjectOwnerUserID = source.ProjectOwnerUserID;
            ServerRevisionID = source.ServerRevisionID;
            ClientRevisionID = source.ClientRevisionID;
            ServerRevisionDate = source.ServerRevisionDate;
            OwnerDisplayName = source.OwnerDisplayName;
            HasConflicts = source.HasConflicts;
            UpdatedLocally = source.UpdatedLocally;
            return this;
        }
       
        /// <summary>
        /// Explicit mapping from this entity type to a ReferenceObjects.ProjectListItem entity type
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem Map()
        {
            // Fifteen properties are set here. HasConflicts and UpdatedLocally are not passed to
            // the destination, so a round trip through Map(source) and then Map() does not carry
            // those two flags.
            var destination = new Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem()
            {
                ClientRevisionID = ClientRevisionID,
                ConnectionString = ConnectionString,
                DatabaseName = DatabaseName,
                DatabaseSchemaVersion = DatabaseSchemaVersion,
                ElectricalStandardsAgencyID = ElectricalStandardsAgencyID,
                IsDeactivated = IsDeactivated,
                LastModifiedLocal = LastModifiedLocal,
                OwnerDisplayName = OwnerDisplayName,
                ProjectID = ProjectID,
                ProjectName = ProjectName,
                ProjectNumber = ProjectNumber,
                ProjectOwnerUserID = ProjectOwnerUserID,
                ServerRevisionDate = ServerRevisionDate,
                ServerRevisionID = ServerRevisionID,
                UnitID = UnitID
            };
			
            // The finished destination is handed to AddTargetToInstanceRepository, typed by this
            // DTO and the data-object type, before it is returned.
            this.AddTargetToInstanceRepository<ProjectListItem, Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects.ProjectListItem>(destination);
            return destination;
        }
        public System.Guid ProjectID
        {
            get;
            set;
        }
        public string ProjectName
        {
            get;
            set;
        }
        /// <summary>
        /// LastModifiedLocal is copied as is in every direction; no mapping here converts between
        /// local and UTC time.
        /// </summary>
        public System.DateTime LastModifiedLocal
        {
            get;
            set;
        }
        public string ProjectNumber
        {
            get;
            set;
        }
        public int ElectricalStandardsAgencyID
        {
            get;
            set;
        }
        public int UnitID
        {
            get;
            set;
        }
        public string ConnectionString
        {
            get;
            set;
        }
        public string DatabaseName
        {
            get;
            set;
        }
        public string DatabaseSchemaVersion
        {
            get;
            set;
        }
        public bool IsDeactivated
        {
            get;
            set;
        }
        public System.Guid ProjectOwnerUserID
        {
            get;
            set;
        }
        public System.Guid ServerRevisionID
        {
            get;
            set;
        }
        public System.Guid ClientRevisionID
        {
            get;
            set;
        }
        public System.DateTime ServerRevisionDate
        {
            get;
            set;
        }
        public string OwnerDisplayName
        {
            get;
            set;
        }
        public bool HasConflicts
        {
            get;
            set;
        }
        public bool UpdatedLocally
        {
            get;
            set;
        }
        public bool PropertyChangeEventsEnabled { get; set; }
    }
}
