namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// MIQMethodOfProtection.cs
    /// This file implements the IMIQMethodOfProtection interface.
    /// </summary>
    public class MIQMethodOfProtection : DomainKeyEntity, IMIQMethodOfProtection, INullableGuid
    {
        /// <summary>
        /// Both lists are initialised empty so a default-constructed instance and a clone from a
        /// null source behave the same for callers that enumerate them.
        /// </summary>
        public virtual List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; } = new List<ConnectionMIQSpecification>();
        public virtual List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; } = new List<DefaultMIQSpecification>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MIQMethodOfProtection"/> class.
        /// Basic initialization.
        /// </summary>
        public MIQMethodOfProtection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MIQMethodOfProtection"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public MIQMethodOfProtection(IMIQMethodOfProtection source)
        {
            // Returning early on null gives an object with a zero key and a null
            // MethodOfProtectionType, which fails the Required check if validated.
            if (source == null)
            {
                return;
            }

            this.MIQMethodOfProtectionID = source.MIQMethodOfProtectionID;
            this.MethodOfProtectionType = source.MethodOfProtectionType;
            // Only the list contents come from the source, through AddToList; the element objects
            // are the same kind as those the source holds.
            this.ConnectionMIQSpecifications = this.AddToList(source?.ConnectionMIQSpecifications, this.ConnectionMIQSpecifications);
            this.DefaultMIQSpecifications = this.AddToList(source?.DefaultMIQSpecifications, this.DefaultMIQSpecifications);
        }

        /// <inheritdoc />
        [Required]
        public virtual int MIQMethodOfProtectionID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(30)]
        public virtual string MethodOfProtectionType { get; set; }
    }
}
