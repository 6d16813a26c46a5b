/*
 * Converts log entry type data between the API DTO and the common domain LogEntryType, using the
 * same Copy, Map(source) and Map() pattern as the other DTOs. Copy and Map(source) fill this
 * instance from a domain object and return it, or return null on a null source. Map() creates a
 * fresh domain object. The type has no child entities, so mapping is a flat copy of scalar values,
 * plus the instance repository registration in Map().
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace Galvinia.CompuTrace.API.DTO {
    public class LogEntryType : DomainKeyEntity, ILogEntryType {
        #region Mapping

        /// <summary>
        /// Returns this for chaining. It differs from Map(source) only in calling CopyTypeIDValue
        /// rather than AddTypeIDValue, so both property lists must be edited together.
        /// </summary>
        public LogEntryType Copy(Galvinia.Common.DomainObjects.DataObjects.LogEntryType source) {
            if (source == null) {
                return null;
            }
            // copy base values
            this.CopyTypeIDValue(source);
            // properties
            this.LogEntryTypeID = source.LogEntryTypeID;
            this.LogEntryTypeName = source.LogEntryTypeName;
            this.LogEntryTypeDescription = source.LogEntryTypeDescription;
            this.SeverityRank = source.SeverityRank;
            this.ID = source.ID;
            // EnumValue is typed as the e_LogEntryType enum and only flows in from the source.
            // Map() does not write it back.
            this.EnumValue = source.EnumValue;
            this.InstanceID = source.InstanceID;
            // return
            return this;
        }
        public LogEntryType() { }
        /// <summary>
        /// A null source returns null and leaves this instance untouched. Otherwise the same values
        /// as in Copy are assigned after AddTypeIDValue.
        /// </summary>
        public LogEntryType Map(Galvinia.Common.DomainObjects.DataObjects.LogEntryType source) {
            if (source == null) {
                return null;
            }
            // add base values
            this.AddTypeIDValue(source);
            // properties
            this.LogEntryTypeID = source.LogEntryTypeID;
            this.LogEntryTypeName = source.LogEntryTypeName;
            this.LogEntryTypeDescription = source.LogEntryTypeDescription;
            this.SeverityRank = source.SeverityRank;
            this.ID = source.ID;
            this.EnumValue = source.EnumValue;
            this.InstanceID = source.InstanceID;
            // return
            return this;
        }
        /// <summary>
        /// Writes the description, type ID, name and severity rank. ID, EnumValue and InstanceID
        /// are not assigned in this method.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.LogEntryType Map() {
            Galvinia.Common.DomainObjects.DataObjects.LogEntryType entity = new Common.DomainObjects.DataObjects.LogEntryType();
            // properties
            entity.LogEntryTypeDescription = this.LogEntryTypeDescription;
            entity.LogEntryTypeID = this.LogEntryTypeID;
            entity.LogEntryTypeName = this.LogEntryTypeName;
            entity.SeverityRank = this.SeverityRank;
            // map from this, add to instance repository
            this.AddTargetToInstanceRepository<LogEntryType, Galvinia.Common.DomainObjects.DataObjects.LogEntryType>(entity);
            // The validation result is set after registration in the instance repository and
            // passes to the entity unchanged.
            entity.LastValidationResult = this.LastValidationResult;
            return entity;
        }
        #endregion

        // [LogEntryType].[LogEntryTypeID]
        public int LogEntryTypeID { get; set; }
        // [LogEntryType].[LogEntryTypeName]
        public string LogEntryTypeName { get; set; }
        // [LogEntryType].[LogEntryTypeDescription]
        public string LogEntryTypeDescription { get; set; }
        // [LogEntryType].[SeverityRank]
        public int SeverityRank { get; set; }
        // [LogEntryType].[ID]
        public int ID { get; set; }
        // [LogEntryType].[EnumValue]
        public e_LogEntryType EnumValue { get; set; }
        /// <summary>
        /// InstanceID is filled only by Copy and Map(source).
        /// </summary>
        public Guid InstanceID { get; set; }

        /// <summary>
        /// Plain auto-property overrides that hold whatever is assigned. No mapping method sets
        /// these flags.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips this property, so the validation result never appears in JSON
        /// handled by that serializer.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Not filled by any mapping method, so it remains null unless it is assigned directly or
        /// by deserialization.
        /// </summary>
        public List<LogEntry> LogEntries_LogEntryTypeID { get; set; }
    }
}
