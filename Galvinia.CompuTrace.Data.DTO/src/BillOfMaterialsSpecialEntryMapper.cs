/*
 * Builds a special bill-of-materials entry DTO from an IBillOfMaterialsSpecialEntry. All copying
 * happens in the constructor, and a null source leaves a default-constructed object.
 * AddTypeIDValue receives the whole source first. Then the identifiers, text and quantity fields
 * are copied, along with the SystemDefined and CustomConnector values. The change-tracking flags
 * are copied last.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsSpecialEntryMapper : BillOfMaterialsSpecialEntry
    {
        public BillOfMaterialsSpecialEntryMapper() : base() { }
        /// <summary>
        /// Chaining to this() runs base construction before any property is assigned.
        /// </summary>
        public BillOfMaterialsSpecialEntryMapper(Galvinia.CompuTrace.Domain.Interface.IBillOfMaterialsSpecialEntry source) : this()
        {
            if (source != null)
            {
                this.AddTypeIDValue(source);
                this.BillOfMaterialsSpecialEntryID = source.BillOfMaterialsSpecialEntryID;
                this.SegmentID = source.SegmentID;
                this.ItemNumber = source.ItemNumber;
                this.PartNumber = source.PartNumber;
                this.Description = source.Description;
                this.Quantity = source.Quantity;
                this.Unit = source.Unit;
                this.Comment = source.Comment;
                this.CatalogNumber = source.CatalogNumber;
                this.SystemDefined = source.SystemDefined;
                this.CustomConnector = source.CustomConnector;
                // The state flags travel with the DTO so the receiver can tell new, changed and
                // deleted rows apart.
                this.IsDirty = source.IsDirty;
                this.IsSelfDirty = source.IsSelfDirty;
                this.IsDeleted = source.IsDeleted;
                this.IsNew = source.IsNew;
            }
        }
    }
}
