/*
 * Copies a component type's ID, configuration, cable connections per cable pass, name and
 * description from the domain interface into the DTO.
 */
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ComponentTypeMapper : ComponentType
    {
        public ComponentTypeMapper()
        {
        }

        public ComponentTypeMapper(IComponentType source)
        {
            // A null source leaves every field at its default.
            if (source == null) return;
            ComponentTypeID = source.ComponentTypeID;
            ComponentConfiguration = source.ComponentConfiguration;
            CableConnectionsPerCablePass = source.CableConnectionsPerCablePass;
            ComponentTypeName = source.ComponentTypeName;
            ComponentTypeDescription = source.ComponentTypeDescription;
        }
    }
}
