/*
 * Copies an IDefaultComponent domain object field by field into a DefaultComponent data object,
 * including its change-tracking flags; it maps no child collections.
 */
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.CompuTrace.Data;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class DefaultComponentMapper : DefaultComponent
    {
        public DefaultComponentMapper()
        {
        }

        public DefaultComponentMapper(Domain.Interface.IDefaultComponent source)
        {
            // A null source leaves the object unset, as the parameterless constructor does.
            if (source == null)
            {
                return;
            }

            AddTypeIDValue(source);
            DefaultComponentID = source.DefaultComponentID;
            // Unlike ConnectionComponentMapper, these IDs are copied unchanged, with no conversion
            // of default values to null.
            LocalControlTypeSelectionID = source.LocalControlTypeSelectionID;
            PowerComponentCatalogPartID = source.PowerComponentCatalogPartID;
            SpliceComponentCatalogPartID = source.SpliceComponentCatalogPartID;
            TeeComponentCatalogPartID = source.TeeComponentCatalogPartID;
            EndComponentCatalogPartID = source.EndComponentCatalogPartID;
            LocalControlID = source.LocalControlID;
            SensorID = source.SensorID;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
        }
    }
}
