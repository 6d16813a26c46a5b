/*
 * Builds the component DTO from its domain interface. It copies the IDs, configuration values and
 * change-tracking flags, then maps each linked catalog part through ComponentCatalogPartMapper.
 */
using System.Linq;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ComponentMapper : Component
    {
        public ComponentMapper()
        {
        }

        public ComponentMapper(IComponent source)
        {
            if (source == null) return;
            ComponentID = source.ComponentID;
            IsParallelConfiguration = source.IsParallelConfiguration;
            CompatibilityEntryID = source.CompatibilityEntryID;
            ComponentTypeID = source.ComponentTypeID;
            PETK = source.PETK;
            SCTK = source.SCTK;
            ET = source.ET;
            MaxCableConnections = source.MaxCableConnections;
            AreKitsPerCablePass = source.AreKitsPerCablePass;
            IsDirty = source.IsDirty;
            IsSelfDirty = source.IsSelfDirty;
            IsDeleted = source.IsDeleted;
            IsNew = source.IsNew;
            // Each nested mapper reads src.CatalogPart.CatalogPartID, so one catalog part link
            // with a null CatalogPart makes enumeration of this sequence throw. A null collection
            // passes null.
            AddRangeToList(source?.ComponentCatalogParts?.Select(src => new ComponentCatalogPartMapper(src)), ComponentCatalogParts);
        }
    }
}
