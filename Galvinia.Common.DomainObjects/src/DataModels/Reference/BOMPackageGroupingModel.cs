namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    /// <summary>
    /// Packing rule for one catalog part: GroupSize sets how many units make a group, or, when
    /// InvertedGroupSize is true, the unit is read as an inverted one.
    /// </summary>
    public class BOMPackageGroupingModel
    {
        /// <summary>
        /// Gets or sets the catalog part
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string CatalogPart { get; set; }

        /// <summary>
        /// Gets or sets the size of the group
        /// </summary>
        [Required]
        public int GroupSize { get; set; }

        /// <summary>
        /// Gets or sets the unit override.
        /// The unit that should be used instead of that unit that is used based on the Inverted setting 
        /// </summary>
        [MaxLength(500)] 
        public string UnitOverride { get; set; }

        /// <summary>
        /// if true the units is thought of an inverted unit and use as one
        /// </summary>
        [Required]
        public bool InvertedGroupSize { get; set; }

        /// <summary>
        /// Gets or sets the db unit from the catalog parts table.
        /// Used for logic when there isn't a UnitOverride specified
        /// If it IS inverted this unit is an inverted unit
        /// </summary>
        [Required]
        public string OriginalUnit { get; set; }
    }
}
