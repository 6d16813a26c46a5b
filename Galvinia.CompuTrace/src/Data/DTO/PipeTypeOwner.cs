namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// PipeTypeOwner.cs
    /// This file implements the IPipeTypeOwner interface.
    /// </summary>
    public class PipeTypeOwner : DomainKeyEntity, IPipeTypeOwner, INullableGuid
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PipeTypeOwner"/> class.
        /// Basic initialization.
        /// </summary>
        public PipeTypeOwner()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PipeTypeOwner"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public PipeTypeOwner(IPipeTypeOwner source)
        {
            // A null source leaves all Guids empty and the nullable revision fields null.
            if (source == null)
            {
                return;
            }

            // PipeTypeOwnerID is not copied, so the clone keeps Guid.Empty as its own key while
            // sharing PipeTypeID and UserID with the source.
            this.PipeTypeID = source.PipeTypeID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            // ToArray makes a new byte array, so changing the clone's hash bytes does not touch
            // the source; a null hash stays null.
            this.HashValue = source?.HashValue?.ToArray();
            this.ClientRevision = source.ClientRevision;
        }

        /// <inheritdoc />
        public virtual Guid PipeTypeOwnerID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual Guid PipeTypeID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual Guid UserID { get; set; }

        /// <inheritdoc />
        public virtual Guid? ServerRevision { get; set; }

        /// <inheritdoc />
        public virtual DateTime? ServerRevisionDate { get; set; }

        /// <inheritdoc />
        [MaxLength(128)]
        public virtual byte[] HashValue { get; set; }

        /// <inheritdoc />
        public virtual Guid? ClientRevision { get; set; }
    }
}
