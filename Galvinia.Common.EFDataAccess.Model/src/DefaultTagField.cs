/*
 * Maps a lookup row naming a default tag field, with the project tag names that use it. The
 * constructor starts that collection empty.
 */
namespace Galvinia.Common.EFDataAccess.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DefaultTagField")]
    public class DefaultTagField
    {
        public DefaultTagField()
        {
            ProjectDefaultTagNames = new HashSet<ProjectDefaultTagName>();
        }

        /// <summary>
        /// Not generated by the database, so each new row must be given its ID by the caller.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DefaultTagFieldID { get; set; }

        [StringLength(200)]
        public string DefaultTagFieldName { get; set; }

        public virtual ICollection<ProjectDefaultTagName> ProjectDefaultTagNames { get; set; }
    }
}
