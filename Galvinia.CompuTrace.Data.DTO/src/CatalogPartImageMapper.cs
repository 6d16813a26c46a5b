/*
 * Copies a catalog part image's ID and image name from the domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartImageMapper : CatalogPartImage
    {
        public CatalogPartImageMapper()
        {
        }

        public CatalogPartImageMapper(ICatalogPartImage source)
        {
            if (source == null) return;
            CatalogPartImageID = source.CatalogPartImageID;
            ImageName = source.ImageName;
        }
    }
}
