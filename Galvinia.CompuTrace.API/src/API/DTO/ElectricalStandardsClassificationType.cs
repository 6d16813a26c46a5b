/*
 * Converts an electrical standards classification type between this API type and
 * DataObjects.ElectricalStandardsClassificationType, using plain values only. Copy and Map(source)
 * overwrite this instance's fields from the source and return this, or return null for a null
 * source. They differ only in calling CopyTypeIDValue or AddTypeIDValue on the base. Map() builds
 * a new data object, registers it through AddTargetToInstanceRepository and passes along the last
 * validation result. Neither direction converts a related object.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.ObjectMapping;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Galvinia.CompuTrace.Domain.Interface;
    using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
    public class ElectricalStandardsClassificationType : DomainKeyEntity, IElectricalStandardsClassificationType
    {
        /// <summary>
        /// A null source gives null rather than this, so a caller chaining on the result must check
        /// for null first.
        /// </summary>
        public ElectricalStandardsClassificationType Copy(DataObjects.ElectricalStandardsClassificationType source)
        {
            if (source == null)
            {
                return null;
            }
            CopyTypeIDValue(source);
            ElectricalStandardsClassificationTypeID = source.ElectricalStandardsClassificationTypeID;
            ClassificationTypeName = source.ClassificationTypeName;
            ClassificationTypeLabelText = source.ClassificationTypeLabelText;
            EnumValue = source.EnumValue;
            IsDivisions = source.IsDivisions;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        public ElectricalStandardsClassificationType()
        {
        }
        /// <summary>
        /// Matches Copy field for field; only the base call differs.
        /// </summary>
        public ElectricalStandardsClassificationType Map(DataObjects.ElectricalStandardsClassificationType source)
        {
            if (source == null)
            {
                return null;
            }
            AddTypeIDValue(source);
            ElectricalStandardsClassificationTypeID = source.ElectricalStandardsClassificationTypeID;
            ClassificationTypeName = source.ClassificationTypeName;
            ClassificationTypeLabelText = source.ClassificationTypeLabelText;
            EnumValue = source.EnumValue;
            IsDivisions = source.IsDivisions;
            ID = source.ID;
            InstanceID = source.InstanceID;
            return this;
        }

        /// <summary>
        /// Only the label text, the name and ElectricalStandardsClassificationTypeID are written.
        /// EnumValue, IsDivisions, ID and InstanceID, which the inbound methods fill, are not
        /// carried back, so a round trip through Map(source) and then Map() drops them.
        /// </summary>
        public DataObjects.ElectricalStandardsClassificationType Map()
        {
            DataObjects.ElectricalStandardsClassificationType target = new DataObjects.ElectricalStandardsClassificationType();
            target.ClassificationTypeLabelText = ClassificationTypeLabelText;
            target.ClassificationTypeName = ClassificationTypeName;
            target.ElectricalStandardsClassificationTypeID = ElectricalStandardsClassificationTypeID;
            // Registration comes after the plain values are set, so any new field assignment
            // belongs above this call.
            AddTargetToInstanceRepository<ElectricalStandardsClassificationType, DataObjects.ElectricalStandardsClassificationType>(target);
            target.LastValidationResult = LastValidationResult;
            return target;
        }
        public int ElectricalStandardsClassificationTypeID { get; set; }
        public string ClassificationTypeName { get; set; }
        public string ClassificationTypeLabelText { get; set; }
        public bool IsDivisions { get; set; }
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
        public ElectricalStandardsAgency ElectricalStandardsAgencies_ClassificationTypeID { get; set; }
        public e_ElectricalStandardsClassificationType EnumValue { get; set; }
        /// <summary>
        /// Newtonsoft.Json leaves this property out of JSON, yet Map() still hands it to the
        /// target.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
    }
}
