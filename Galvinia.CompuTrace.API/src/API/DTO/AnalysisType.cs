using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// DTO for an analysis type reference record, copied from and mapped back to the domain
    /// AnalysisType.
    /// </summary>
    public class AnalysisType : DomainKeyEntity, IAnalysisType
    {
        /// <summary>
        /// A null source returns null; the flags and names are copied one to one. CopyTypeIDValue
        /// is the only difference from Map(source), which calls AddTypeIDValue.
        /// </summary>
        public AnalysisType Copy(Galvinia.Common.DomainObjects.DataObjects.AnalysisType source)
        {
            if (source == null)
                return null;

            CopyTypeIDValue(source);
            EnumValue = source.EnumValue;
            IsHeatUpOrCoolDown = source.IsHeatUpOrCoolDown;
            IsHeatUp = source.IsHeatUp;
            IsCoolDown = source.IsCoolDown;
            IsDoubleLayerInsulation = source.IsDoubleLayerInsulation;
            AnalysisTypeID = source.AnalysisTypeID;
            AnalysisTypeName = source.AnalysisTypeName;
            IsActive = source.IsActive;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        public AnalysisType()
            : base()
        {
        }

        public AnalysisType Map(Galvinia.Common.DomainObjects.DataObjects.AnalysisType source)
        {
            if (source == null)
                return null;

            AddTypeIDValue(source);
            EnumValue = source.EnumValue;
            IsHeatUpOrCoolDown = source.IsHeatUpOrCoolDown;
            IsHeatUp = source.IsHeatUp;
            IsCoolDown = source.IsCoolDown;
            IsDoubleLayerInsulation = source.IsDoubleLayerInsulation;
            AnalysisTypeID = source.AnalysisTypeID;
            AnalysisTypeName = source.AnalysisTypeName;
            IsActive = source.IsActive;
            ID = source.ID;
            InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// Only AnalysisTypeID, AnalysisTypeName and IsActive go back; the heat-up, cool-down and
        /// insulation flags, EnumValue, ID and InstanceID are not written to the domain object.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.AnalysisType Map()
        {
            var _source = new Galvinia.Common.DomainObjects.DataObjects.AnalysisType();
            _source.AnalysisTypeID = AnalysisTypeID;
            _source.AnalysisTypeName = AnalysisTypeName;
            _source.IsActive = IsActive;

            // Registers the new domain object with the instance repository before its validation
            // result is set.
            AddTargetToInstanceRepository<AnalysisType, Galvinia.Common.DomainObjects.DataObjects.AnalysisType>(_source);
            _source.LastValidationResult = LastValidationResult;
            return _source;
        }

        public bool IsHeatUpOrCoolDown { get; set; }
        public bool IsHeatUp { get; set; }

        public bool IsCoolDown { get; set; }

        public bool IsDoubleLayerInsulation { get; set; }

        public int AnalysisTypeID { get; set; }
        public string AnalysisTypeName { get; set; }

        public bool IsActive { get; set; }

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
        public e_AnalysisType EnumValue { get; set; }
        /// <summary>
        /// Excluded from JSON serialisation so validation state does not travel with the DTO.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        public List<Circuit> Circuits_AnalysisTypeID { get; set; }
    }
}
