/*
 * Moves log entry data between the API DTO and the common domain LogEntry, in both directions.
 * Copy and Map(source) fill this instance from a domain object and return it. When the source is
 * null they return null and leave this instance unchanged. Map() builds a new domain object from
 * this instance. Child entities pass through the generic CreateIfNotNull and MapIfNotNull helpers.
 * Map() registers the new entity with AddTargetToInstanceRepository before its children are
 * mapped.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;
using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace Galvinia.CompuTrace.API.DTO {
    public class LogEntry : DomainKeyEntity, ILogEntry {
        #region Mapping

        /// <summary>
        /// Returns this so the call can be chained. The only difference from Map(source) is that it
        /// calls CopyTypeIDValue where Map(source) calls AddTypeIDValue, so a change to one
        /// property list needs the same change in the other.
        /// </summary>
        public LogEntry Copy(Galvinia.Common.DomainObjects.DataObjects.LogEntry source) {
            if (source == null) {
                return null;
            }
            // copy base values
            this.CopyTypeIDValue(source);
            // properties
            this.LogEntryTypeID = source.LogEntryTypeID;
            this.LogEntryID = source.LogEntryID;
            this.Message = source.Message;
            this.ExceptionStackTrace = source.ExceptionStackTrace;
            this.TraceOutput = source.TraceOutput;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            // child entities
            this.LogEntryType = this.CreateIfNotNull<Common.DomainObjects.DataObjects.LogEntryType, LogEntryType>(source.LogEntryType);
            this.CircuitStatus = this.CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            // return
            return this;
        }
        public LogEntry() { }
        /// <summary>
        /// Runs the same assignments as Copy after AddTypeIDValue. A null source returns null and
        /// leaves every property as it was.
        /// </summary>
        public LogEntry Map(Galvinia.Common.DomainObjects.DataObjects.LogEntry source) {
            if (source == null) {
                return null;
            }
            // add base values
            this.AddTypeIDValue(source);
            // properties
            this.LogEntryTypeID = source.LogEntryTypeID;
            this.LogEntryID = source.LogEntryID;
            this.Message = source.Message;
            this.ExceptionStackTrace = source.ExceptionStackTrace;
            this.TraceOutput = source.TraceOutput;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            // child entities
            this.LogEntryType = this.CreateIfNotNull<Common.DomainObjects.DataObjects.LogEntryType, LogEntryType>(source.LogEntryType);
            this.CircuitStatus = this.CreateIfNotNull<Common.DomainObjects.DataObjects.ProjectCircuitStatus, ProjectCircuitStatus>(source.CircuitStatus);
            // return
            return this;
        }
        /// <summary>
        /// Of the scalar values, only ExceptionStackTrace, LogEntryID, Message and TraceOutput are
        /// assigned in this method.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.LogEntry Map() {
            Galvinia.Common.DomainObjects.DataObjects.LogEntry entity = new Galvinia.Common.DomainObjects.DataObjects.LogEntry();
            // properties
            entity.ExceptionStackTrace = this.ExceptionStackTrace;
            entity.LogEntryID = this.LogEntryID;
            entity.Message = this.Message;
            entity.TraceOutput = this.TraceOutput;
            // map from this, add to instance repository
            this.AddTargetToInstanceRepository<LogEntry, Galvinia.Common.DomainObjects.DataObjects.LogEntry>(entity);
            // child entities
            entity.LogEntryType = this.MapIfNotNull<LogEntryType, Galvinia.Common.DomainObjects.DataObjects.LogEntryType>(this.LogEntryType);
            // CircuitStatus is mapped after the new entity was added to the instance repository,
            // just like LogEntryType before it.
            entity.CircuitStatus = this.MapIfNotNull<ProjectCircuitStatus, Galvinia.Common.DomainObjects.DataObjects.ProjectCircuitStatus>(this.CircuitStatus);
            // The validation result is handed straight to the entity. On the DTO it is marked
            // JsonIgnore, so this assignment is how it reaches the domain object.
            entity.LastValidationResult = this.LastValidationResult;
            return entity;
        }
        #endregion

        // [LogEntry].[LogEntryTypeID]
        public int LogEntryTypeID { get; set; }
        // [LogEntry].[LogEntryID]
        public Guid LogEntryID { get; set; }
        // [LogEntry].[Message]
        public string Message { get; set; }
        // [LogEntry].[ExceptionStackTrace]
        public string ExceptionStackTrace { get; set; }
        // [LogEntry].[TraceOutput]
        public string TraceOutput { get; set; }
        // [LogEntry].[ID]
        public Guid ID { get; set; }
        /// <summary>
        /// Unlike the column properties above, InstanceID is read in by Copy and Map(source) but
        /// not written back by Map().
        /// </summary>
        public Guid InstanceID { get; set; }

        /// <summary>
        /// These flags override the base class with plain auto-properties, so each holds only what
        /// is assigned to it. None of the three mapping methods sets them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public LogEntryType LogEntryType { get; set; }
        public ProjectCircuitStatus CircuitStatus { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips this property, so JSON written or read by that serializer carries
        /// no validation result.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// No mapping method reads or writes this list, so it stays null unless a caller or
        /// deserialization sets it.
        /// </summary>
        public List<DesignCircuit> DesignCircuits_DesignExceptionLogEntryID { get; set; }
    }
}
