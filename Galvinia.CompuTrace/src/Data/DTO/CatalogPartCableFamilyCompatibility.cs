namespace Galvinia.CompuTrace.Data.DTO
{
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// CatalogPartCableFamilyCompatibility.cs
    /// This file implements the ICatalogPartCableFamilyCompatibility interface.
    /// </summary>
    public class CatalogPartCableFamilyCompatibility : DomainKeyEntity, ICatalogPartCableFamilyCompatibility, INullableGuid
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogPartCableFamilyCompatibility"/> class.
        /// Basic initialization.
        /// </summary>
        public CatalogPartCableFamilyCompatibility()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogPartCableFamilyCompatibility"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public CatalogPartCableFamilyCompatibility(ICatalogPartCableFamilyCompatibility source)
        {
            // A null source leaves all three integer keys at zero.
            if (source == null)
            {
                return;
            }

            // Only the three keys are copied, since this type has no relation lists to fill.
            this.CatalogPartCableFamilyCompatibilityID = source.CatalogPartCableFamilyCompatibilityID;
            this.CatalogPartID = source.CatalogPartID;
            this.CableFamilyID = source.CableFamilyID;
        }

        /// <inheritdoc />
        [Required]
        public virtual int CatalogPartCableFamilyCompatibilityID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int CatalogPartID { get; set; }

        /// <inheritdoc />
        [Required]
        public virtual int CableFamilyID { get; set; }
    }
}
