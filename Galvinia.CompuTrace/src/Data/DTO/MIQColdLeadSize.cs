namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// MIQColdLeadSize.cs
    /// This file implements the IMIQColdLeadSize interface.
    /// </summary>
    public class MIQColdLeadSize : DomainKeyEntity, IMIQColdLeadSize, INullableGuid
    {
        /// <summary>
        /// The navigation lists start empty rather than null, so the clone constructor's AddToList
        /// calls always have a target list and callers can iterate without a null check.
        /// </summary>
        public virtual List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; } = new List<ConnectionMIQSpecification>();
        public virtual List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; } = new List<DefaultMIQSpecification>();
        public virtual List<MIQCircuitOverride> MIQCircuitOverrides { get; set; } = new List<MIQCircuitOverride>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MIQColdLeadSize"/> class.
        /// Basic initialization.
        /// </summary>
        public MIQColdLeadSize()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MIQColdLeadSize"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public MIQColdLeadSize(IMIQColdLeadSize source)
        {
            // A null source leaves every key at its default and every list empty instead of
            // throwing.
            if (source == null)
            {
                return;
            }

            this.MIQColdLeadSizeID = source.MIQColdLeadSizeID;
            this.Size = source.Size;
            this.IsDefault = source.IsDefault;
            // The element lists are built by AddToList from the source's lists; the related
            // entities themselves are not cloned here.
            this.ConnectionMIQSpecifications = this.AddToList(source?.ConnectionMIQSpecifications, this.ConnectionMIQSpecifications);
            this.DefaultMIQSpecifications = this.AddToList(source?.DefaultMIQSpecifications, this.DefaultMIQSpecifications);
            this.MIQCircuitOverrides = this.AddToList(source?.MIQCircuitOverrides, this.MIQCircuitOverrides);
        }

        /// <inheritdoc />
        [Required]
        public virtual int MIQColdLeadSizeID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int Size { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual bool IsDefault { get; set; }
    }
}
