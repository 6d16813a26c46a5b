/*
 * Declares a lightweight project summary for listing. It holds identity, name, number, local
 * modification time, standards agency and unit IDs, database details, owner and revision fields,
 * and sync status flags. It has no object references, no JsonIgnore markings and no
 * change-tracking flags apart from PropertyChangeEventsEnabled.
 */
using Newtonsoft.Json;
using System;

using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
  public partial interface IProjectListItem
  {
    global::System.Guid ProjectID { get; set; }
    global::System.String ProjectName { get; set; }
    global::System.DateTime LastModifiedLocal { get; set; }
    global::System.String ProjectNumber { get; set; }
    global::System.Int32 ElectricalStandardsAgencyID { get; set; }
    global::System.Int32 UnitID { get; set; }
    global::System.String ConnectionString { get; set; }
    global::System.String DatabaseName { get; set; }
    global::System.String DatabaseSchemaVersion { get; set; }
    global::System.Boolean IsDeactivated { get; set; }
    global::System.Guid ProjectOwnerUserID { get; set; }
    /// <summary>
    /// The revision IDs and date are non-nullable here, whereas IProjectOwner declares its
    /// revisions as nullable, so copying between them must decide what a null revision becomes.
    /// </summary>
    global::System.Guid ServerRevisionID { get; set; }
    global::System.Guid ClientRevisionID { get; set; }
    global::System.DateTime ServerRevisionDate { get; set; }
    global::System.String OwnerDisplayName { get; set; }
    global::System.Boolean HasConflicts { get; set; }
    global::System.Boolean UpdatedLocally { get; set; }
    global::System.Boolean PropertyChangeEventsEnabled { get; set; }
  }
}
