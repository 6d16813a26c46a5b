/*
 * Links an insulation type to a user, with nullable revision Guids, a revision date and a hash
 * byte array, the same shape as the heat sink owner rows. Only the two Guid keys are required.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class InsulationTypeOwner
    {
        public System.Guid InsulationTypeID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
    
        public virtual InsulationType InsulationType { get; set; }
        public virtual User User { get; set; }
    }
}
