/*
 * Describes a release as four integer version parts, a description, a required release date and an
 * optional install date, plus the shared IsNew, IsDirty and IsDeleted state flags.
 */
using Newtonsoft.Json;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IVersion
    {
        int VersionID { get; set; }
        /// <summary>
        /// Four separate ints; nothing here compares, orders or formats them as one version.
        /// </summary>
        int MajorNumber { get; set; }
        int MinorNumber { get; set; }
        int BuildNumber { get; set; }
        int RevisionNumber { get; set; }
        string Description { get; set; }
        System.DateTime ReleaseDate { get; set; }
        /// <summary>
        /// Nullable, so a record can have no install date, whereas ReleaseDate always holds a
        /// value.
        /// </summary>
        Nullable<System.DateTime> InstallDate { get; set; }
        System.Guid InstanceID { get; set; }
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        System.Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
    }
}
