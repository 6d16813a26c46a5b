/*
 * Links a project to a user and holds server and client revision Guids, a server revision date, a
 * last synchronization date, a hash and a deactivation flag. ProjectID carries [Key] because no
 * property fits the naming convention, and as the key it allows only one owner row per project.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("ProjectOwner")]
    public class ProjectOwner
    {
        [Key]
        public System.Guid ProjectID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        [MaxLength(128)]
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<System.DateTime> ClientLastSynchronizedDate { get; set; }
        public Nullable<bool> IsDeactivated { get; set; }
    
        public virtual Project Project { get; set; }
        public virtual User User { get; set; }
    }
}
