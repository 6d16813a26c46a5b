using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a process fluid. This object is associated with the current user and indicates that the user is 
    /// responsible for the synchronization of the process fluid. If updating from the server the process fluid has to be returned 
    /// unless the ProcessFluids collection is empty. Only those process fluids that appear in the ProcessFluids collection will 
    /// be returned to the requesting client.
    /// </summary>
    public class ProcessFluidOwnerModel
    {
        /// <summary>
        /// The URL identifier of the process fluid.
        /// </summary>
        [Required]
        public Guid ProcessFluidID { get; set; }

        /// <summary>
        /// The URL identifier of the user.
        /// </summary>
        [Required]
        public Guid UserID { get; set; }

        /// <summary>
        /// Identifier of the last server revision pulled by the client.
        /// </summary>
        public Guid? ServerRevision { get; set; }

        /// <summary>
        /// Date of the last server revision pulled by the client.
        /// </summary>
        public DateTime? ServerRevisionDate { get; set; }

        /// <summary>
        /// Hash value generated for the process fluid by the client.
        /// </summary>
        public Byte[] HashValue { get; set; }

        /// <summary>
        /// Revision identifier assigned to the process fluid by the client.
        /// </summary>
        public Guid? ClientRevision { get; set; }
    }
}
