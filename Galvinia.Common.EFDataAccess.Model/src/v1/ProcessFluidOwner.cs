/*
 * Ties a process fluid to a user and keeps server and client revision Guids, a server revision
 * date and a hash value for that pairing.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class ProcessFluidOwner
    {
        public System.Guid ProcessFluidID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
    
        public virtual ProcessFluid ProcessFluid { get; set; }
        public virtual User User { get; set; }
    }
}
