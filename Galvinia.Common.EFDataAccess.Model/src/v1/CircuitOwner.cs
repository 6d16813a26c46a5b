/*
 * Links one Circuit to one User, with nullable server and client revision markers, a server
 * revision date, a byte hash and a nullable conflict flag.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;

    public class CircuitOwner
    {
        public System.Guid CircuitID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        /// <summary>
        /// HashValue is a plain byte array with no default, so it is null until it is set.
        /// </summary>
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<bool> IsConflict { get; set; }
    
        public virtual User User { get; set; }
        public virtual Circuit Circuit { get; set; }
    }
}
