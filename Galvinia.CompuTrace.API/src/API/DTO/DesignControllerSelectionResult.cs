/*
 * Converts between the API's controller-selection-result data object and the common domain data
 * object of the same name. Copy and Map(source) fill this instance from a domain object and return
 * it, or return null for a null source. Map() builds a new domain object from this instance.
 * Unlike the circuit-breaker object, its ID and result key are int rather than Guid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.Common.Base;
using Galvinia.Common.ObjectMapping;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    using DdoNs = Galvinia.Common.DomainObjects.DataObjects;

    public class DesignControllerSelectionResult : DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IDesignControllerSelectionResult
    {
        #region Constructors
        /// <summary>
        /// Same fields as Map(source); only the type-ID call differs, CopyTypeIDValue here versus
        /// AddTypeIDValue there.
        /// </summary>
        public DesignControllerSelectionResult Copy(DdoNs.DesignControllerSelectionResult source)
        {
            if (source == null)
                return null;
            CopyTypeIDValue(source);
            this.DesignControllerSelectionResultID = source.DesignControllerSelectionResultID;
            this.ResultDescription = source.ResultDescription;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;
            return this;
        }

        public DesignControllerSelectionResult()
        {
        }

        public DesignControllerSelectionResult Map(DdoNs.DesignControllerSelectionResult source)
        {
            if (source == null)
                return null;
            AddTypeIDValue(source);
            DesignControllerSelectionResultID = source.DesignControllerSelectionResultID;
            ResultDescription = source.ResultDescription;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Only the result key, description and validation result are written; ID and InstanceID
        /// are not. The target is registered after the scalar fields are set.
        /// </summary>
        public DdoNs.DesignControllerSelectionResult Map()
        {
            DdoNs.DesignControllerSelectionResult target = new DdoNs.DesignControllerSelectionResult();

            target.DesignControllerSelectionResultID = this.DesignControllerSelectionResultID;
            target.ResultDescription = this.ResultDescription;
            AddTargetToInstanceRepository<DesignControllerSelectionResult, DdoNs.DesignControllerSelectionResult>(target);
            target.LastValidationResult = this.LastValidationResult;
            return target;
        }

        #endregion

        #region Properties
        public int DesignControllerSelectionResultID { get; set; }

        public string ResultDescription { get; set; }
        public int ID { get; set; }
        public Guid InstanceID { get; set; }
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
       /// No mapping method here reads or writes this list, so it keeps whatever value is set on it
       /// directly. It has no JsonIgnore, so it is serialized.
       /// </summary>
       public List<ConnectionComponent> ConnectionComponents_DesignControllerSelectionResultID { get; set; }

        #endregion
    }
}
