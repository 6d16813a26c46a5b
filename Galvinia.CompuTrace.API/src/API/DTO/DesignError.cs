/*
 * Carries a design error between the domain data object of the same name and the API form, in both
 * directions. Copy and Map(source) fill this object from a data object and return this. A null
 * source gives null and leaves every field untouched. The two differ only in whether
 * CopyTypeIDValue or AddTypeIDValue runs first. Map() goes the other way: it builds a new data
 * object from a subset of these values and registers it with AddTargetToInstanceRepository before
 * returning it.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Collections.Generic;
using System;
using Galvinia.Common.Base;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignError : DomainKeyEntity, IDesignError
    {
        /// <summary>
        /// Overwrites the scalar values and identifiers from source, while the tracking flags and
        /// the four child lists keep whatever they already held.
        /// </summary>
        public DesignError Copy(Galvinia.Common.DomainObjects.DataObjects.DesignError source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            DesignErrorID = source.DesignErrorID;
            ErrorName = source.ErrorName;
            ErrorDescription = source.ErrorDescription;
            DeveloperNotes = source.DeveloperNotes;
            EnumValue = source.EnumValue;
            IsSuccess = source.IsSuccess;
            IsWarning = source.IsWarning;
            IsError = source.IsError;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }
        public DesignError()
        {
        }


        /// <summary>
        /// Same assignments as Copy, except that AddTypeIDValue is called in place of
        /// CopyTypeIDValue.
        /// </summary>
        public DesignError Map(Galvinia.Common.DomainObjects.DataObjects.DesignError source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignErrorID = source.DesignErrorID;
            ErrorName = source.ErrorName;
            ErrorDescription = source.ErrorDescription;
            DeveloperNotes = source.DeveloperNotes;
            EnumValue = source.EnumValue;
            IsSuccess = source.IsSuccess;
            IsWarning = source.IsWarning;
            IsError = source.IsError;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }
        /// <summary>
        /// Only DesignErrorID, DeveloperNotes, ErrorDescription, ErrorName and the validation
        /// result reach the new target. EnumValue, the three result flags, ID and InstanceID are
        /// not written to it.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.DesignError Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.DesignError();
            target.DesignErrorID = DesignErrorID;
            target.DeveloperNotes = DeveloperNotes;
            target.ErrorDescription = ErrorDescription;
            target.ErrorName = ErrorName;
            AddTargetToInstanceRepository<DesignError, Galvinia.Common.DomainObjects.DataObjects.DesignError>(target);
            target.LastValidationResult = LastValidationResult;

            return target;
        }
        public int DesignErrorID { get; set; }
        public string ErrorName { get; set; }
        public string ErrorDescription { get; set; }
        public string DeveloperNotes { get; set; }
        public bool IsSuccess { get; set; }
        public bool IsWarning { get; set; }
        public bool IsError { get; set; }
        public int ID { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// None of the mapping methods here assign these tracking flags, CorrelationID or the
        /// reference flags, so they hold their defaults unless set by callers or by
        /// deserialization.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        public Galvinia.Common.Base.e_ErrorNumber EnumValue { get; set; }
  

        /// <summary>
        /// Excluded from JSON, yet Map() hands it on to the data object, so it travels only between
        /// in-memory objects.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Copy and Map never fill these lists, so they stay null unless assigned elsewhere.
        /// </summary>
        public List<DesignCircuit> DesignCircuits_DesignErrorID { get; set; }
        public List<DesignConnection> DesignConnections_DesignErrorID { get; set; }
        public List<DesignSegment> DesignSegments_DesignErrorID { get; set; }
        public List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorID { get; set; }
    }

}
