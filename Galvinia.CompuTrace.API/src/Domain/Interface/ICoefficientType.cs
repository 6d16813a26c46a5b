/*
 * Declares a settable lookup record for coefficient types: an integer key, a name, an
 * e_CoefficientType enum value, and new, dirty, deleted and reference flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICoefficientType
    {
        #region [ Properties ]
        /// <summary>
        /// No separate ID member is declared, so CoefficientTypeID is the only key.
        /// </summary>
        int CoefficientTypeID { get; set; }
        string CoefficientTypeName { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        Galvinia.Common.Base.e_CoefficientType EnumValue { get; set; }
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Marked for Newtonsoft.Json to skip.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
