/*
 * Copies a domain bill-of-materials external-load entry into its API transfer object. The
 * parameterless constructor leaves every property at the base defaults. The interface constructor
 * first passes the source to AddTypeIDValue, then copies each scalar value and the change-tracking
 * flags one by one.
 */
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsExternalLoadEntryMapper : BillOfMaterialsExternalLoadEntry
    {
        public BillOfMaterialsExternalLoadEntryMapper() : base()
        {

        }

        public BillOfMaterialsExternalLoadEntryMapper(IBillOfMaterialsExternalLoadEntry source)
        {
            // A null source returns early, so the result matches the parameterless constructor.
            if (source == null)
                return;

            base.AddTypeIDValue(source);
            this.BillOfMaterialsExternalLoadEntryID = source.BillOfMaterialsExternalLoadEntryID;
            this.ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            this.ItemNumber = source.ItemNumber;
            this.PartNumber = source.PartNumber;
            this.CatalogNumber = source.CatalogNumber;
            this.Description = source.Description;
            this.DescriptionShort = source.DescriptionShort;
            this.Quantity = source.Quantity;
            this.Unit = source.Unit;
            this.Comment = source.Comment;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;
        }

    }
}
