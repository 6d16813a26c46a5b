namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class CircuitReferenceModel
    {
        /// <summary>
        /// Circuit Reference's unique identity.
        /// </summary>
        [Required()]
        public Guid CircuitReferenceID { get; set; }

        /// <summary>
        /// Design Circuit's unique identity.
        /// </summary>
        [Required()]
        public Guid CircuitID { get; set; }

        /// <summary>
        /// The Circuit Reference Number.
        /// </summary>
        [Required()]
        [MaxLength(20)]
        public string ReferenceNumber { get; set; }
    }
}
