/*
 * Links an external load circuit to a user and holds optional synchronization state: server and
 * client revision GUIDs, the server revision time, hash bytes and a conflict flag. Only the two
 * IDs are Required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ExternalLoadCircuitOwnerModel
    {
        [Required]
        public System.Guid ExternalLoadCircuitID { get; set; }
        [Required]
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<bool> IsConflict { get; set; }
    }
}
