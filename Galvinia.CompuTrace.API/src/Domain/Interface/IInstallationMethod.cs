/*
 * Describes an installation method lookup row: an integer key, a name, an IsAluminumTape flag, the
 * common state members and an e_InstallationMethod EnumValue.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IInstallationMethod
    {
        int InstallationMethodID { get; set; }
        string InstallationMethodName { get; set; }
        bool IsAluminumTape { get; set; }
        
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
        /// As in the other EnumValue-bearing rows, the integer ID, the typed key and EnumValue are
        /// separate settable members, and nothing in the contract keeps them equal.
        /// </summary>
        e_InstallationMethod EnumValue
        {
            get;
            set;
        }
        
        [JsonIgnore()]
   		IValidationResult LastValidationResult { get; set; }
    }
}
