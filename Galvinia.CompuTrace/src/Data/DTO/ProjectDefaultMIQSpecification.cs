/*
 * Links a project to a default MIQ specification by ID. A copy from any
 * IProjectDefaultMIQSpecification brings over the two foreign keys, the Project object and the
 * specification list.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;


    public class ProjectDefaultMIQSpecification : DomainKeyEntity, IProjectDefaultMIQSpecification, INullableGuid
    {
        public ProjectDefaultMIQSpecification()
        {
        }

        /// <summary>
        /// ProjectDefaultMIQSpecificationID is not copied and stays Guid.Empty.
        /// </summary>
        public ProjectDefaultMIQSpecification(IProjectDefaultMIQSpecification source)
        {
            if (source == null)
            {
                return;
            }

            ProjectID = source.ProjectID;
            DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;

            //Navigation Properties
            Project = source?.Project;
            // This property has no initializer, so AddToList receives null as this instance's
            // current list.
            DefaultMIQSpecifications = AddToList(source?.DefaultMIQSpecifications, DefaultMIQSpecifications);
        }
        public virtual Guid ProjectDefaultMIQSpecificationID { get; set; }

        [Required]
        public virtual Guid ProjectID { get; set; }

        [Required]
        public virtual Guid DefaultMIQSpecificationID { get; set; }

        public virtual Project Project { get; set; }

        /// <summary>
        /// This list has no initializer, unlike the others in these classes, so it is null on a new
        /// instance and after a null source.
        /// </summary>
        public virtual List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }
    }
}
