/*
 * Ties a pipe type to a user and records server and client revision Guids, a server revision date
 * and a hash value; only the two keys are non-nullable.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class PipeTypeOwner
    {
        public System.Guid PipeTypeID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
    
        public virtual PipeType PipeType { get; set; }
        public virtual User User { get; set; }
    }
}
