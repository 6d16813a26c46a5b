/*
 * Copies a catalog part type's ID and name from the domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartTypeMapper : CatalogPartType
    {
        public CatalogPartTypeMapper()
        {
        }

        public CatalogPartTypeMapper(ICatalogPartType source)
        {
            if (source == null) return;
            CatalogPartTypeID = source.CatalogPartTypeID;
            CatalogPartTypeName = source.CatalogPartTypeName;
        }
    }
}
