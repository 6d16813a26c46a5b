/*
 * Links a project to a default component by ID. A copy from any IProjectDefaultComponent brings
 * over the two foreign keys, the Project object and the DefaultComponents list.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class ProjectDefaultComponent : DomainKeyEntity, IProjectDefaultComponent, INullableGuid
    {
        public ProjectDefaultComponent()
        {
        }
        /// <summary>
        /// The row's own ProjectDefaultComponentID is not copied, so a copy starts with Guid.Empty
        /// there; a null source leaves every property at its default.
        /// </summary>
        public ProjectDefaultComponent(IProjectDefaultComponent source)
        {
            if (source == null)
            {
                return;
            }

            ProjectID = source.ProjectID;
            DefaultComponentID = source.DefaultComponentID;

            //Navigation Properties
            Project = source?.Project;

            // AddToList receives the source's list and this instance's empty initialized list, and
            // its result replaces the property.
            DefaultComponents = AddToList(source?.DefaultComponents, DefaultComponents);
        }

        public virtual Guid ProjectDefaultComponentID { get; set; }

        [Required]
        public virtual Guid ProjectID { get; set; }

        [Required]
        public virtual Guid DefaultComponentID { get; set; }

        public virtual Project Project { get; set; }

        public virtual List<DefaultComponent> DefaultComponents { get; set; } = new List<DefaultComponent>();
    }
}
