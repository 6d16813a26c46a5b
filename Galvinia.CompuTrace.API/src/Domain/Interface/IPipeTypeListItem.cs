/*
 * Declares a list entry for choosing a pipe type. It holds display strings, a Guid ID and flags
 * for recommended, updated, copied and update permission. It also carries a nullable project child
 * GUID, a JsonIgnore-marked IOwner and a ProjectListItem.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
using Guid = System.Guid;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IPipeTypeListItem
    {
        string Description
        { get; set; }

        string Details
        { get; set; }

        string DisplayName
        { get; set; }

        Guid ID
        { get; set; }

        bool Recommended
        { get; set; }

        string ReferenceName
        { get; set; }

        bool IsUpdated
        { get; set; }

        bool IsCopied
        { get; set; }

        /// <summary>
        /// A nullable Guid despite its name, so an entry may hold no project child at all.
        /// </summary>
        Guid? ProjectChildEntity
        { get; set; }

        bool CanUpdate
        { get; set; }

        [JsonIgnore]
        IOwner Owner
        {get; set;}

        ProjectListItem Project
        {get; set;}
    }
}
