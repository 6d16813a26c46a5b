/*
 * Links one design error to one suggested solution, with an Order and an IsParallelHeater flag,
 * and converts this link between its domain data object and the API form. Copy and Map(source)
 * copy the two foreign keys, the entry's own key, Order, the flag and InstanceID. They then build
 * API forms of the related error and solution through CreateIfNotNull, so one call copies the link
 * together with both ends. Map() reverses this, mapping the nested objects back through
 * MapIfNotNull so that changes to them reach the new target.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignErrorSuggestedSolutionEntry : DomainKeyEntity, IDesignErrorSuggestedSolutionEntry
    {
        public DesignErrorSuggestedSolutionEntry Copy(Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolutionEntry source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            DesignErrorID = source.DesignErrorID;
            DesignErrorSuggestedSolutionID = source.DesignErrorSuggestedSolutionID;
            DesignErrorSuggestedSolutionEntryID = source.DesignErrorSuggestedSolutionEntryID;
            Order = source.Order;
            IsParallelHeater = source.IsParallelHeater;
            InstanceID = source.InstanceID;
            // The nested objects are built from source's navigation properties, separately from
            // the two ID values copied just above.
            DesignError = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignError, DesignError>(source.DesignError);
            DesignErrorSuggestedSolution = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution, DesignErrorSuggestedSolution>(source.DesignErrorSuggestedSolution);
            return this;
        }
        public DesignErrorSuggestedSolutionEntry()
        {
        }


        public DesignErrorSuggestedSolutionEntry Map(Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolutionEntry source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignErrorID = source.DesignErrorID;
            DesignErrorSuggestedSolutionID = source.DesignErrorSuggestedSolutionID;
            DesignErrorSuggestedSolutionEntryID = source.DesignErrorSuggestedSolutionEntryID;
            Order = source.Order;
            IsParallelHeater = source.IsParallelHeater;
            InstanceID = source.InstanceID;
            DesignError = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignError, DesignError>(source.DesignError);
            DesignErrorSuggestedSolution = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution, DesignErrorSuggestedSolution>(source.DesignErrorSuggestedSolution);
            return this;
        }
        /// <summary>
        /// The target gets its own key, IsParallelHeater and Order, but not DesignErrorID,
        /// DesignErrorSuggestedSolutionID or InstanceID. The relation reaches the target only
        /// through the nested objects mapped below.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolutionEntry Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolutionEntry();
            target.DesignErrorSuggestedSolutionEntryID = DesignErrorSuggestedSolutionEntryID;
            target.IsParallelHeater = IsParallelHeater;
            target.Order = Order;
            // Registration happens after the scalar values are set and before the nested objects
            // are mapped, so the nested mapping runs with this target already registered.
            AddTargetToInstanceRepository<DesignErrorSuggestedSolutionEntry, Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolutionEntry>(target);
            target.DesignError = MapIfNotNull<DesignError, Galvinia.Common.DomainObjects.DataObjects.DesignError>(DesignError);
            target.DesignErrorSuggestedSolution = MapIfNotNull<DesignErrorSuggestedSolution, Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution>(DesignErrorSuggestedSolution);
            target.LastValidationResult = LastValidationResult;

            return target;
        }
        public int DesignErrorID { get; set; }
        public int DesignErrorSuggestedSolutionID { get; set; }
        public int DesignErrorSuggestedSolutionEntryID { get; set; }
        /// <summary>
        /// Passed through unchanged by all three mapping methods.
        /// </summary>
        public int Order { get; set; }
        public bool IsParallelHeater { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// Not set by any method here, so defaults hold unless callers or deserialization assign
        /// them.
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
        /// Both navigation properties are serialized with the entry, while LastValidationResult
        /// below is not.
        /// </summary>
        public DesignError DesignError { get; set; }
        public DesignErrorSuggestedSolution DesignErrorSuggestedSolution { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }

}
