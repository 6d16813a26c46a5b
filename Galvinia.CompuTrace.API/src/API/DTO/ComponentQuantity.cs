/*
 * Converts a component quantity line between the API type and the shared data object. Copy and
 * Map(source) take order, type, quantity and the power-connection flag and build the nested
 * SelectableCatalogPart. Map() writes Order, Quantity and Type to a new data object, registers it,
 * then maps SelectableCatalogPart back. It has neither an ID nor an InstanceID property.
 */
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ComponentQuantity : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IComponentQuantity
    {
        public ComponentQuantity Copy(Galvinia.Common.DomainObjects.DataObjects.ComponentQuantity source)
        {
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          this.Order = source.Order;
          // Type and ComponentType are both e_ComponentType, and each is copied separately from
          // the matching source property.
          this.Type = source.Type;
          this.Quantity = source.Quantity;
          this.ComponentType = source.ComponentType;
          this.IsLocalControlProvidingPowerConnection = source.IsLocalControlProvidingPowerConnection;
        this.SelectableCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, DTO.SelectableCatalogPart>(source.SelectableCatalogPart);
        return this; 
        }

        public ComponentQuantity()
        {
        }

        public ComponentQuantity Map(Galvinia.Common.DomainObjects.DataObjects.ComponentQuantity source)
        {
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.Order = source.Order;
          this.Type = source.Type;
          this.Quantity = source.Quantity;
          this.ComponentType = source.ComponentType;
          this.IsLocalControlProvidingPowerConnection = source.IsLocalControlProvidingPowerConnection;
        this.SelectableCatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart, DTO.SelectableCatalogPart>(source.SelectableCatalogPart);
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.ComponentQuantity Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.ComponentQuantity result = 
          new Galvinia.Common.DomainObjects.DataObjects.ComponentQuantity();
          // ComponentType and IsLocalControlProvidingPowerConnection are not written outward, so
          // they are lost on a round trip through Map(source) and then Map().
          result.Order = this.Order;
          result.Quantity = this.Quantity;
          result.Type = this.Type;
        base.AddTargetToInstanceRepository<ComponentQuantity, Galvinia.Common.DomainObjects.DataObjects.ComponentQuantity>(result); 
        result.SelectableCatalogPart = this.MapIfNotNull<DTO.SelectableCatalogPart, Galvinia.Common.DomainObjects.DataObjects.SelectableCatalogPart>(this.SelectableCatalogPart);
        return result; 
        }
        public int Order { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// The four kit quantities are never set by Copy or Map and start at zero; they are not
        /// carried to the data object either.
        /// </summary>
        public int KitQuantity_PETK { get; set; }
        public int KitQuantity_SCTK { get; set; }
        public int KitQuantity_ET { get; set; }
        public int KitQuantity_ControllerSpecific_PETK { get; set; }
        public bool IsLocalControlProvidingPowerConnection { get; set; }
        public DTO.SelectableCatalogPart SelectableCatalogPart { get; set; }
        public Galvinia.Common.Base.e_ComponentType Type { get; set; }
        public Galvinia.Common.Base.e_ComponentType ComponentType { get; set; }
    }
}
