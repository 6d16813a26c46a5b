/*
 * Copies a component-to-catalog-part link into the DTO, together with its change-tracking flags.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ComponentCatalogPartMapper : ComponentCatalogPart
    {
        public ComponentCatalogPartMapper()
        {
        }

        public ComponentCatalogPartMapper(IComponentCatalogPart source)
        {
            if (source == null) return;
            ComponentCatalogPartID = source.ComponentCatalogPartID;
            ComponentID = source.ComponentID;
            // The catalog part ID is read through the CatalogPart navigation, so CatalogPart must
            // not be null. If it is, a NullReferenceException is thrown partway through
            // construction.
            CatalogPartID = source.CatalogPart.CatalogPartID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
