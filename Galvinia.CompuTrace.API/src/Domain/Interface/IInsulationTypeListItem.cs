/*
 * Describes a lighter insulation type entry for lists: display texts, a Guid ID, flags such as
 * Recommended, IsUpdated, IsCopied and CanUpdate, an optional ProjectChildEntity Guid, an owner
 * kept out of JSON and a ProjectListItem. It mirrors IHeatSinkListItem without the type field.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.API.DTO;

using Newtonsoft.Json;
namespace Galvinia.CompuTrace.Domain.Interface
{
    public partial interface IInsulationTypeListItem
    {
        string Description { get; set; }
        string Details { get; set; }
        string DisplayName { get; set; }
        
        Guid ID { get; set; }
        bool Recommended { get; set; }
        string ReferenceName { get; set; }
        bool IsUpdated { get; set; }
        bool IsCopied { get; set; }
        Guid? ProjectChildEntity { get; set; }
        bool CanUpdate { get; set; }
        
        [JsonIgnore()]
   		IOwner Owner { get; set; }
        ProjectListItem Project { get; set; }
    }
}
