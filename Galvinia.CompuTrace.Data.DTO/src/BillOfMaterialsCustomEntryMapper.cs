/*
 * Builds a data-layer BillOfMaterialsCustomEntry from an IBillOfMaterialsCustomEntry by assigning
 * its identifiers, its item and part text fields and the change-tracking flags. It has no child
 * collections.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsCustomEntryMapper : BillOfMaterialsCustomEntry
    {
        public BillOfMaterialsCustomEntryMapper()
        {
        }

        public BillOfMaterialsCustomEntryMapper(IBillOfMaterialsCustomEntry source)
        {
            if (source == null)
            {
                return;
            }

            // AddTypeIDValue runs before any property is assigned. A null source has already
            // returned above, which skips it and leaves a default instance.
            AddTypeIDValue(source);
            BillOfMaterialsCustomEntryID = source.BillOfMaterialsCustomEntryID;
            ProjectID = source.ProjectID;
            ItemNumber = source.ItemNumber;
            PartNumber = source.PartNumber;
            Description = source.Description;
            Unit = source.Unit;
            Comment = source.Comment;
            CatalogNumber = source.CatalogNumber;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
