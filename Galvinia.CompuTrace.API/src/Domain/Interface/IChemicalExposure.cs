/*
 * Describes a chemical exposure lookup record with a name, ChemicalExposureID and ID, an
 * e_ChemicalExposure EnumValue and the change-tracking flags, with no navigation members.
 */
using System;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IChemicalExposure
    {
        int ChemicalExposureID { get; set; }
        string ChemicalExposureName { get; set; }
        int ID { get; set; }
        Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        /// <summary>
        /// EnumValue and ChemicalExposureID are set separately, and this interface does not tie
        /// them together.
        /// </summary>
        e_ChemicalExposure EnumValue { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
