/*
 * Declares a settable reference drawing record with a number, a revision, a received date and a
 * free-text drawing type, keyed by Guid. It can point to a circuit, a project and a drawing type,
 * each by a nullable ID and by a DTO, so any of those links may be absent. It also carries a
 * derived drawing type, a circuit status, and new, dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitReferenceDrawing
    {
        #region [ Properties ]
        System.Nullable<System.Guid> CircuitID { get; set; }
        System.Nullable<int> CircuitReferenceDrawingTypeID { get; set; }
        System.Nullable<System.Guid> ProjectID { get; set; }
        System.Guid CircuitReferenceDrawingID { get; set; }
        string Number { get; set; }
        /// <summary>
        /// Free-text type held next to the nullable CircuitReferenceDrawingTypeID.
        /// </summary>
        string UserReferenceDrawingType { get; set; }
        string Revision { get; set; }
        System.Nullable<System.DateTime> Received { get; set; }
        System.Guid ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Declared apart from CircuitReferenceDrawingType, with the same DTO type.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.CircuitReferenceDrawingType DerivedCircuitReferenceDrawingType { get; set; }
        Galvinia.CompuTrace.API.DTO.CircuitReferenceDrawingType CircuitReferenceDrawingType { get; set; }
        Galvinia.CompuTrace.API.DTO.Circuit Circuit { get; set; }
        Galvinia.CompuTrace.API.DTO.Project Project { get; set; }
        Galvinia.CompuTrace.API.DTO.ProjectCircuitStatus CircuitStatus { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
