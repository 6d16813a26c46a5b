/*
 * Links a panel to a user with optional synchronization state in the same shape as
 * ExternalLoadCircuitOwnerModel: server and client revisions, the server revision time, hash bytes
 * and a conflict flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class PanelOwnerModel
    {
        [Required]
        public System.Guid PanelID { get; set; }
        [Required]
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<bool> IsConflict { get; set; }
    }
}
