/*
 * Moves a circuit status record, with its owner, lock, sequence and audit fields, between the
 * domain ProjectCircuitStatus and this API shape. Copy and Map(source) assign the same eighteen
 * fields onto this instance and return it, differing only in the base-class call CopyTypeIDValue
 * or AddTypeIDValue. Map() goes the other way and returns a new domain object. There are no
 * navigation objects, so every mapping is a flat field copy. None of the three methods assigns the
 * entity-state flags or CorrelationID directly.
 */
using Newtonsoft.Json;
using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.ObjectMapping;
using Dom = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ProjectCircuitStatus : DomainKeyEntity, IProjectCircuitStatus
    {
        #region Copy
        /// <summary>
        /// Returns null without modifying this instance when source is null. Otherwise it returns
        /// this, so callers write new ProjectCircuitStatus().Copy(domain).
        /// </summary>
        public ProjectCircuitStatus Copy(Common.DomainObjects.DataObjects.ProjectCircuitStatus source)
        {
            if (source == null) return null;
            this.CopyTypeIDValue(source);
            this.ItemInstanceId = source.ItemInstanceId;
            this.ProjectCircuitStatusID = source.ProjectCircuitStatusID;
            this.ProjectID = source.ProjectID;
            this.CircuitID = source.CircuitID;
            this.UserID = source.UserID;
            this.TemporaryName = source.TemporaryName;
            // Nullable values such as SequenceNumber, UpdatedByUserID, DeletedByUserID, ItemID and
            // UpdatedOn pass through as null, so a status that was never updated keeps a null
            // UpdatedOn rather than a default date.
            this.SequenceNumber = source.SequenceNumber;
            this.IsLocked = source.IsLocked;
            // Audit data is held twice: as user Guids (CreatedByUserID, UpdatedByUserID) and as
            // the strings CreatedBy and UpdatedBy. Each of these is copied on its own, and nothing
            // here keeps the pairs in step.
            this.CreatedByUserID = source.CreatedByUserID;
            this.UpdatedByUserID = source.UpdatedByUserID;
            this.DeletedByUserID = source.DeletedByUserID;
            this.ItemID = source.ItemID;
            this.IsActive = source.IsActive;
            this.CreatedOn = source.CreatedOn;
            this.CreatedBy = source.CreatedBy;
            this.UpdatedOn = source.UpdatedOn;
            this.UpdatedBy = source.UpdatedBy;
            this.InstanceID = source.InstanceID;
            return this;
        }
        #endregion
        public ProjectCircuitStatus() { }

        /// <summary>
        /// Makes the same eighteen assignments as Copy, preceded by AddTypeIDValue instead of
        /// CopyTypeIDValue. A field added to one method must also be added to the other and to
        /// Map().
        /// </summary>
        public ProjectCircuitStatus Map(Common.DomainObjects.DataObjects.ProjectCircuitStatus source)
        {
            if (source == null) return null;
            AddTypeIDValue(source);
            this.ItemInstanceId = source.ItemInstanceId;
            this.ProjectCircuitStatusID = source.ProjectCircuitStatusID;
            this.ProjectID = source.ProjectID;
            this.CircuitID = source.CircuitID;
            this.UserID = source.UserID;
            this.TemporaryName = source.TemporaryName;
            this.SequenceNumber = source.SequenceNumber;
            this.IsLocked = source.IsLocked;
            this.CreatedByUserID = source.CreatedByUserID;
            this.UpdatedByUserID = source.UpdatedByUserID;
            this.DeletedByUserID = source.DeletedByUserID;
            this.ItemID = source.ItemID;
            this.IsActive = source.IsActive;
            this.CreatedOn = source.CreatedOn;
            this.CreatedBy = source.CreatedBy;
            this.UpdatedOn = source.UpdatedOn;
            this.UpdatedBy = source.UpdatedBy;
            this.InstanceID = source.InstanceID;
            return this;
        }
        /// <summary>
        /// Builds a new domain object from the DTO's flat fields and registers it with
        /// AddTargetToInstanceRepository once they are set. It then attaches LastValidationResult
        /// by reference.
        /// </summary>
        public Common.DomainObjects.DataObjects.ProjectCircuitStatus Map()
        {
            var result = new Common.DomainObjects.DataObjects.ProjectCircuitStatus();
            result.CircuitID = this.CircuitID;
            result.CreatedBy = this.CreatedBy;
            result.CreatedByUserID = this.CreatedByUserID;
            result.CreatedOn = this.CreatedOn;
            result.DeletedByUserID = this.DeletedByUserID;
            result.IsActive = this.IsActive;
            result.IsLocked = this.IsLocked;
            result.ItemID = this.ItemID;
            result.ItemInstanceId = this.ItemInstanceId;
            result.ProjectCircuitStatusID = this.ProjectCircuitStatusID;
            result.ProjectID = this.ProjectID;
            result.SequenceNumber = this.SequenceNumber;
            result.TemporaryName = this.TemporaryName;
            result.UpdatedBy = this.UpdatedBy;
            result.UpdatedByUserID = this.UpdatedByUserID;
            result.UpdatedOn = this.UpdatedOn;
            result.UserID = this.UserID;
            AddTargetToInstanceRepository<ProjectCircuitStatus, Common.DomainObjects.DataObjects.ProjectCircuitStatus>(result);

            result.LastValidationResult = this.LastValidationResult;

            return result;
        }

        public Guid ItemInstanceId { get; set; }
        public Guid ProjectCircuitStatusID { get; set; }
        public Guid ProjectID { get; set; }
        public Guid CircuitID { get; set; }
        public Guid UserID { get; set; }
        public string TemporaryName { get; set; }
        /// <summary>
        /// Null means no sequence number was assigned, and the int? stays nullable through all
        /// three mappings.
        /// </summary>
        public int? SequenceNumber { get; set; }
        public bool IsLocked { get; set; }
        public Guid CreatedByUserID { get; set; }
        public Guid? UpdatedByUserID { get; set; }
        public Guid? DeletedByUserID { get; set; }
        public Guid? ItemID { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// CreatedOn is a non-nullable DateTime, so a request body that omits it deserializes to
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public Guid InstanceID { get; set; }

        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        /// <summary>
        /// Excluded from JSON, so it never appears in a response and is null on deserialized input.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }


    }
}
