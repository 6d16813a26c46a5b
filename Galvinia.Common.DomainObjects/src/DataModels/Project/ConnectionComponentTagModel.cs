namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class ConnectionComponentTagModel
    {
        /// <summary>
        /// Connection component tag's unique identity.
        /// </summary>
        [Required()]
        public Guid ConnectionComponentTagID { get; set; }

        /// <summary>
        /// The parent connection component identifier.
        /// </summary>
        [Required()]
        public Guid ConnectionComponentID { get; set; }

        /// <summary>
        /// The actual tag.
        /// </summary>
        [Required()]
        [MaxLength(100)]
        public string Tag { get; set; }

        /// <summary>
        /// Denotes which tag this segment should use.
        /// </summary>
        [Required()]
        public int TagNumber { get; set; }

        /// <summary>
        /// Gets or sets the tag component type identifier.
        /// </summary>
        public int? ComponentTypeID { get; set; }
    }
}
