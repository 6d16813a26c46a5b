using System;

namespace Galvinia.Common.DomainObjects.Interfaces
{
    /// <summary>
    /// One bill-of-materials line; the ID is read-only while the descriptive fields can be edited.
    /// </summary>
    public interface IBoMEntry
    {
        Guid ID { get; }

        /// <summary>
        /// BoMEntry's shouldn't need to know about their parents!
        /// They're often created from a parent individually and don't know
        /// their context.  I only was able to delete/remove this property
        /// from the project by retaining a copy of the MIQ components at
        /// deletion.
        /// </summary>
        [Obsolete("BoMEntry's shouldn't need to know about their parents")]
        IBoMOwner Parent { get; set; }

        string PartNumber { get; set; }
        string CatalogNumber { get; set; }
        string Description { get; set; }
        string DescriptionShort { get; set; }
        /// <summary>
        /// A double, so quantities need not be whole numbers, for example a cut cable length.
        /// </summary>
        double Quantity { get; set; }
        /// <summary>
        /// The unit of measure for Quantity, as text, separate from the project Unit entity.
        /// </summary>
        string Unit { get; set; }
        string Comment { get; set; }
    }
}
