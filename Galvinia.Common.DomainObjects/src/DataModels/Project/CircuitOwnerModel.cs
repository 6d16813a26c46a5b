namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This object is used to manage data in and out the application.
    /// </summary>
    public class CircuitOwnerModel
    {
        /// <summary>
        /// Circuit's unique identity.
        /// </summary>
        [Required()]
        public Guid CircuitID { get; set; }

        /// <summary>
        /// The circuit owner's identity.
        /// </summary>
        [Required()]
        public Guid UserID { get; set; }

        /// <summary>
        /// The design circuit's revision in the server.
        /// </summary>
        public Guid? ServerRevision { get; set; }

        /// <summary>
        /// The design circuit's revised-date in the server.
        /// </summary>
        public DateTime? ServerRevisionDate { get; set; }

        /// <summary>
        /// Not being used yet.
        /// </summary>
        public byte[] HashValue { get; set; }

        /// <summary>
        /// The design circuit's revision in the client.
        /// </summary>
        public Guid? ClientRevision { get; set; }

        /// <summary>
        /// Not being used yet.
        /// </summary>
        public bool? IsConflict { get; set; }
    }
}
