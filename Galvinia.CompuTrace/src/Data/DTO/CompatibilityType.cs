namespace Galvinia.CompuTrace.Data.DTO
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;

    /// <summary>
    /// CompatibilityType.cs
    /// This file implements the ICompatibilityType interface.
    /// </summary>
    public class CompatibilityType : DomainKeyEntity, ICompatibilityType, INullableGuid
    {
        /// <summary>
        /// The list starts empty so a clone from a null source still has a list to enumerate.
        /// </summary>
        public virtual List<Compatibility> Compatibilities { get; set; } = new List<Compatibility>();

        /// <summary>
        /// Initializes a new instance of the <see cref="CompatibilityType"/> class.
        /// Basic initialization.
        /// </summary>
        public CompatibilityType()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompatibilityType"/> class.
        /// Clone constructor.
        /// </summary>
        /// <param name="source">The source.</param>
        public CompatibilityType(ICompatibilityType source)
        {
            // A null source leaves the key at zero and both Required names null.
            if (source == null)
            {
                return;
            }

            this.CompatibilityTypeID = source.CompatibilityTypeID;
            this.CompatibilityTypeName = source.CompatibilityTypeName;
            // ExcelSheetName is Required and limited to 50 characters like the type name, but is
            // copied here without a check.
            this.ExcelSheetName = source.ExcelSheetName;
            // The compatibility list is filled through AddToList from the source's list.
            this.Compatibilities = this.AddToList(source?.Compatibilities, this.Compatibilities);
        }

        /// <inheritdoc />
        [Required]
        public virtual int CompatibilityTypeID { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(50)]
        public virtual string CompatibilityTypeName { get; set; }

        /// <inheritdoc />
        [Required]
        [MaxLength(50)]
        public virtual string ExcelSheetName { get; set; }
    }
}
