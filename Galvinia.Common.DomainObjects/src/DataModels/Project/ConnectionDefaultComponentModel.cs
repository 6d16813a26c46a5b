namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class ConnectionDefaultComponentModel
    {
        /// <summary>
        /// Connection's unique identity.
        /// </summary>
        [Required()]
        public Guid ConnectionID { get; set; }

        /// <summary>
        /// Project default component's identifier.
        /// </summary>
        [Required()]
        public Guid DefaultComponentID { get; set; }
    }
}
