/*
 * Links a connection to a default MIQ specification. A copy from any
 * IConnectionDefaultMIQSpecification brings over the two foreign keys, the Connection object and
 * the specification list.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class ConnectionDefaultMIQSpecification : DomainKeyEntity, IConnectionDefaultMIQSpecification, INullableGuid
    {
        public ConnectionDefaultMIQSpecification()
        {
        }

        /// <summary>
        /// The row's own ConnectionDefaultMIQSpecificationID and the single DefaultMIQSpecification
        /// object are not copied, so a copy starts with Guid.Empty and null for them.
        /// </summary>
        public ConnectionDefaultMIQSpecification(IConnectionDefaultMIQSpecification source)
        {
            if (source == null)
            {
                return;
            }

            ConnectionID = source.ConnectionID;
            DefaultMIQSpecificationID = source.DefaultMIQSpecificationID;

            //Navigation Properties
            Connection = source?.Connection;

            // AddToList gets the source's list and this instance's empty initialized list, and its
            // result becomes the property.
            DefaultMIQSpecifications = AddToList(source?.DefaultMIQSpecifications, DefaultMIQSpecifications);
        }

        public virtual Guid ConnectionDefaultMIQSpecificationID { get; set; }

        [Required]
        public virtual Guid ConnectionID { get; set; }

        [Required]
        public virtual Guid DefaultMIQSpecificationID { get; set; }

        public virtual Connection Connection { get; set; }

        public virtual DefaultMIQSpecification DefaultMIQSpecification { get; set; }

        public virtual List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; } = new List<DefaultMIQSpecification>();
    }
}
