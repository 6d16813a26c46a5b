/*
 * Declares a settable lookup record for circumferential fixing tape: an integer key, a name, a
 * ProgramSelect flag, and new, dirty, deleted and reference flags. Unlike several other lookups in
 * this folder, it declares no EnumValue.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICircumferentialFixingTape
    {
        #region [ Properties ]
        int CircumferentialFixingTapeID { get; set; }
        string CircumferentialFixingTapeName { get; set; }
        bool ProgramSelect { get; set; }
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
        #endregion

        #region [ Objects ]
        /// <summary>
        /// Marked for Newtonsoft.Json to skip when serializing.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        #endregion

    }
}
