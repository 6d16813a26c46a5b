/*
 * Builds a data-layer AvailableComponent from an IAvailableComponent by assigning each scalar
 * property and the four change-tracking flags one by one. The parameterless constructor yields an
 * empty instance.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class AvailableComponentMapper : AvailableComponent
    {
        public AvailableComponentMapper()
        {
        }

        public AvailableComponentMapper(IAvailableComponent source)
        {
            // A null source leaves the object with default values instead of throwing, and
            // AddTypeIDValue is not called.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            IsParallel = source.IsParallel;
            ProjectID = source.ProjectID;
            ComponentFieldID = source.ComponentFieldID;
            Ordinal = source.Ordinal;
            AvailableComponentID = source.AvailableComponentID;
            SelectableCatalogPartID = source.SelectableCatalogPartID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
