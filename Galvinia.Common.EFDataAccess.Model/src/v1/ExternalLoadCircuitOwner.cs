/*
 * Links an external load circuit to a user and holds revision Guids, a revision date, a hash byte
 * array and a conflict flag for that pair. It has no ID of its own, and every field except the two
 * Guid keys may be null.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class ExternalLoadCircuitOwner
    {
        public System.Guid ExternalLoadCircuitID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<bool> IsConflict { get; set; }
    
        public virtual User User { get; set; }
        public virtual ExternalLoadCircuit ExternalLoadCircuit { get; set; }
    }
}
