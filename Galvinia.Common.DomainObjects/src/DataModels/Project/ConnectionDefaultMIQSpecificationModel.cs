namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class ConnectionDefaultMIQSpecificationModel
    {
        /// <summary>
        /// Connection's unique identity.
        /// </summary>
        [Required()]
        public Guid ConnectionID { get; set; }

        /// <summary>
        /// Project default mi quick specification's identifier.
        /// </summary>
        [Required()]
        public Guid DefaultMIQSpecificationID { get; set; }
    }
}
