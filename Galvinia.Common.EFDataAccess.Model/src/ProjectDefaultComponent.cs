/*
 * Entity Framework entity for ProjectDefaultComponent, linking a project to one default component
 * by their IDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    //https://msdn.microsoft.com/en-us/library/jj591620(v=vs.113).aspx?f=255&MSPPError=-2147217396
    [Table("ProjectDefaultComponent")]
    public partial class ProjectDefaultComponent
    {
        public ProjectDefaultComponent()
        {
        }

        public Guid DefaultComponentID
        {
            get;set;
        }

        /// <summary>
        /// ProjectID is the key, so a project can have at most one default component row.
        /// </summary>
        [Key]
        public Guid ProjectID
        {
            get;set;
        }

        /// <summary>
        /// Not virtual, so these navigations are not lazily loaded.
        /// </summary>
        public Project Project
        {
            get;set;
        }
        public DefaultComponent DefaultComponent
        {
            get; set;
        }

    }
}
