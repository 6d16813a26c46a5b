/*
 * Maps one tag string attached to a connection's component record, numbered by TagNumber. It is
 * optionally typed, since ComponentTypeID is nullable and the ComponentType link may be empty.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("ConnectionComponentTag")]
    public class ConnectionComponentTag
    {
        public Guid ConnectionComponentTagID { get; set; }

        public Guid ConnectionComponentID { get; set; }

        [StringLength(100)]
        public string Tag { get; set; }

        public int TagNumber { get; set; }

        public int? ComponentTypeID { get; set; }

        public virtual ComponentType ComponentType { get; set; }

        public virtual ConnectionComponent ConnectionComponent { get; set; }
    }
}
