/*
 * Converts a suggested solution for a design error between its domain data object and this API
 * form. Copy and Map(source) copy the ID, the text and InstanceID onto this object and return
 * this, or return null for a null source. Copy first calls CopyTypeIDValue and Map(source) first
 * calls AddTypeIDValue. Map() builds a new data object carrying the ID, the text and the
 * validation result, and registers it with AddTargetToInstanceRepository before the validation
 * result is set.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.ObjectMapping;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System.Collections.Generic;
using System;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
    public class DesignErrorSuggestedSolution : DomainKeyEntity, IDesignErrorSuggestedSolution
    {
        public DesignErrorSuggestedSolution Copy(Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            DesignErrorSuggestedSolutionID = source.DesignErrorSuggestedSolutionID;
            DesignErrorSuggestedSolutionText = source.DesignErrorSuggestedSolutionText;
            InstanceID = source.InstanceID;
            return this;
        }
        public DesignErrorSuggestedSolution()
        {
        }


        /// <summary>
        /// Same copy as Copy apart from the AddTypeIDValue call, and repeated calls overwrite the
        /// three values rather than accumulating anything.
        /// </summary>
        public DesignErrorSuggestedSolution Map(Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            DesignErrorSuggestedSolutionID = source.DesignErrorSuggestedSolutionID;
            DesignErrorSuggestedSolutionText = source.DesignErrorSuggestedSolutionText;
            InstanceID = source.InstanceID;
            return this;
        }
        /// <summary>
        /// InstanceID is not written to the target, so a round trip through Map(source) and then
        /// Map() does not carry it back.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution();
            target.DesignErrorSuggestedSolutionID = DesignErrorSuggestedSolutionID;
            target.DesignErrorSuggestedSolutionText = DesignErrorSuggestedSolutionText;
            AddTargetToInstanceRepository<DesignErrorSuggestedSolution, Galvinia.Common.DomainObjects.DataObjects.DesignErrorSuggestedSolution>(target);
            target.LastValidationResult = LastValidationResult;

            return target;
        }
        public int DesignErrorSuggestedSolutionID { get; set; }
        public string DesignErrorSuggestedSolutionText { get; set; }
        public Guid InstanceID { get; set; }
        /// <summary>
        /// The mapping methods never set these flags or CorrelationID, so they keep their defaults
        /// unless set by callers or by the JSON reader.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Left null by every method in this class and filled only if set elsewhere.
        /// </summary>
        public List<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID { get; set; }
    }

}
