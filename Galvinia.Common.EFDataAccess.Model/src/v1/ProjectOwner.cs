/*
 * Ties a project to a user and keeps server and client revision Guids, revision and
 * last-synchronized dates, a hash value and a deactivation flag; only the two keys are
 * non-nullable.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class ProjectOwner
    {
        public System.Guid ProjectID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<System.DateTime> ClientLastSynchronizedDate { get; set; }
        public Nullable<bool> IsDeactivated { get; set; }
    
        public virtual Project Project { get; set; }
        public virtual User User { get; set; }
    }
}
