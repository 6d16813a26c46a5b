/*
 * Links a panel to a user and holds server and client revision Guids, a server revision date, a
 * hash and a conflict flag; PanelID carries [Key] because it is both this row's key and its panel
 * link.
 */
namespace Domain.ProjectCircuit.Panel
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("PanelOwner")]
    public class PanelOwner
    {
        [Key]
        public System.Guid PanelID { get; set; }
        public System.Guid UserID { get; set; }
        public Nullable<System.Guid> ServerRevision { get; set; }
        public Nullable<System.DateTime> ServerRevisionDate { get; set; }
        [MaxLength(128)]
        public byte[] HashValue { get; set; }
        public Nullable<System.Guid> ClientRevision { get; set; }
        public Nullable<bool> IsConflict { get; set; }
    
        public virtual Panel Panel { get; set; }
        public virtual User User { get; set; }
    }
}
