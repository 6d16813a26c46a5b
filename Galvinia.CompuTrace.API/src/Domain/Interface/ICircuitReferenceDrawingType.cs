/*
 * Declares a settable lookup record for reference drawing types: an integer key, singular and
 * plural names, a visibility flag, an e_CircuitReferenceDrawingType enum value, and new, dirty,
 * deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircuitReferenceDrawingType
    {
        #region [ Properties ]
        /// <summary>
        /// Matches ICircuitReferenceDrawing's nullable CircuitReferenceDrawingTypeID.
        /// </summary>
        int CircuitReferenceDrawingTypeID { get; set; }
        string ReferenceDrawingTypeName { get; set; }
        /// <summary>
        /// Plural name kept alongside the singular one, and each can be set on its own.
        /// </summary>
        string ReferenceDrawingTypeNamePlural { get; set; }
        bool IsVisible { get; set; }
        int ID { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.Common.Base.e_CircuitReferenceDrawingType EnumValue { get; set; }
        #endregion

        #region [ Objects ]
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
