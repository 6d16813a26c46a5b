/*
 * Describes an insulation size lookup row: an integer key, a name, the common state members and an
 * e_InsulationSize EnumValue, following the same pattern as the heat sink type and installation
 * method lookups.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IInsulationSize
    {
        int InsulationSizeID { get; set; }
        string InsulationSizeName { get; set; }
        
        /// <summary>
        /// ID is an int here, as in every EnumValue-bearing row, while the editable entities in
        /// this namespace use Guid IDs.
        /// </summary>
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
        e_InsulationSize EnumValue
        {
            get;
            set;
        }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
