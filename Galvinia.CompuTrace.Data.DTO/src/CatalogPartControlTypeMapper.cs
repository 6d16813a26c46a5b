/*
 * Copies a control type's ID and name from the domain interface into its DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartControlTypeMapper : CatalogPartControlType
    {
        public CatalogPartControlTypeMapper()
        {
        }

        public CatalogPartControlTypeMapper(ICatalogPartControlType source)
        {
            // A null source produces a DTO that holds only default values.
            if (source == null) return;
            CatalogPartControlTypeID = source.CatalogPartControlTypeID;
            ControlTypeName = source.ControlTypeName;
        }
    }
}
