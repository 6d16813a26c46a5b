/*
 * Builds a bill-of-materials entry DTO from a domain entry that is read through the
 * IBillOfMaterialsEntry interface. The class subclasses the BillOfMaterialsEntry DTO and does all
 * of its copying in the constructor. The type-ID step comes first, then the scalar fields, then
 * the four change-tracking flags. A null source leaves the object as the parameterless constructor
 * made it.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsEntryMapper : BillOfMaterialsEntry
    {
        public BillOfMaterialsEntryMapper() : base() { }
        /// <summary>
        /// Chaining to this() runs base construction before any copying.
        /// </summary>
        public BillOfMaterialsEntryMapper(Galvinia.CompuTrace.Domain.Interface.IBillOfMaterialsEntry source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.BillOfMaterialsEntryID = source.BillOfMaterialsEntryID;
                this.SegmentID = source.SegmentID;
                this.ItemNumber = source.ItemNumber;
                this.PartNumber = source.PartNumber;
                this.CatalogNumber = source.CatalogNumber;
                this.Description = source.Description;
                this.DescriptionShort = source.DescriptionShort;
                this.Quantity = source.Quantity;
                this.Unit = source.Unit;
                this.Comment = source.Comment;
                this.CatalogPartID = source.CatalogPartID;
                this.CablePartID = source.CablePartID;
                // These flags carry the domain object's new, dirty and deleted state across into
                // the DTO.
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }
        }
    }
}
