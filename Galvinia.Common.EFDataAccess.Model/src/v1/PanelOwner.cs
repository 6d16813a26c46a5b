/*
 * Ties a panel to a user by PanelID and UserID, and stores server and client revision Guids, a
 * server revision date, a hash value and a nullable conflict flag.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class PanelOwner
    {
        public System.Guid PanelID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<bool> IsConflict { get; set; }
    
        public virtual Panel Panel { get; set; }
        public virtual User User { get; set; }
    }
}
