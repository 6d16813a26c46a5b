/*
 * Links a heat sink to a user, with nullable revision Guids, a revision date and a hash byte
 * array. The heat sink Guid and user Guid are its only non-nullable fields.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class HeatSinkOwner
    {
        public System.Guid HeatSinkID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
    
        public virtual HeatSink HeatSink { get; set; }
        public virtual User User { get; set; }
    }
}
