/*
 * Entity Framework entity for ProjectDefaultMIQSpecification, linking a project to one default MIQ
 * specification by their IDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    //https://msdn.microsoft.com/en-us/library/jj591620(v=vs.113).aspx?f=255&MSPPError=-2147217396
    [Table("ProjectDefaultMIQSpecification")]
    public partial class ProjectDefaultMIQSpecification
    {
        /// <summary>
        /// As the sole key, this allows each project at most one row here.
        /// </summary>
        [Key]
        public Guid ProjectID
        {
            get; set;
        }


        public Guid DefaultMIQSpecificationID
        {
            get; set;
        }

        /// <summary>
        /// Not virtual, so no lazy loading for these navigations.
        /// </summary>
        public Project Project
        {
            get;
            set;
        }
        public DefaultMIQSpecification DefaultMIQSpecification
        {
            get; set;
        }
    }
}
