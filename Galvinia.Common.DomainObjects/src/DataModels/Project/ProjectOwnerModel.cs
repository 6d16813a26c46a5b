/*
 * Links a project to a user with optional synchronization state: server and client revisions, the
 * server revision time, hash bytes, the last client synchronization time and a deactivation flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class ProjectOwnerModel
    {
        [Required]
        public System.Guid ProjectID { get; set; }
        [Required]
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<System.DateTime> ClientLastSynchronizedDate { get; set; }
        public Nullable<bool> IsDeactivated { get; set; }
    }
}
