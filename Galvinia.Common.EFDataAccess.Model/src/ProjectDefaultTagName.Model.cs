/*
 * Per-project tag format of up to 200 characters for one default tag field. ProjectID and
 * DefaultTagFieldID are both required, non-nullable keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ProjectDefaultTagName")]
    public class ProjectDefaultTagName
    {
        public Guid ProjectDefaultTagNameID { get; set; }

        public int DefaultTagFieldID { get; set; }

        public Guid ProjectID { get; set; }

        [StringLength(200)]
        public string DefaultTagFormat { get; set; }

        public virtual DefaultTagField DefaultTagField { get; set; }

        public virtual Project Project { get; set; }
    }
}
