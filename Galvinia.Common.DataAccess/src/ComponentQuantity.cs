/*
 * Records how many of one catalog part a component of a given type needs, along with separate
 * per-kit counts and a display order. The constructor fixes the component type and the
 * power-connection flag, while the part, the counts and the order can still be set after creation.
 */
namespace Galvinia.Common.DataAccess
{
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess;
    using Galvinia.Common.Resources;

    [System.Diagnostics.DebuggerDisplay("ComponentQuantity: {Quantity} {ComponentType}: {ComponentCatalogPart.CatalogNumber}")]
    public class ComponentQuantity
    {
        private readonly e_ComponentType m_ComponentType;
        public int Order { get; set; }
        public ComponentCatalogPart ComponentCatalogPart { get; set; }
        public int Quantity { get; set; }

        public int KitQuantity_PETK { set; get; }
        public int KitQuantity_SCTK { set; get; }
        public int KitQuantity_ET { set; get; }
        public int KitQuantity_ControllerSpecific_PETK { set; get; }

        private readonly bool m_bIsLocalControlProvidingPowerConnection;

        public e_ComponentType ComponentType => m_ComponentType;

        public bool IsLocalControlProvidingPowerConnection => m_bIsLocalControlProvidingPowerConnection;

        /// <summary>
        /// Callers that omit the second argument get a quantity whose
        /// IsLocalControlProvidingPowerConnection is false.
        /// </summary>
        public ComponentQuantity(e_ComponentType eComponentType, bool bIsLocalControlProvidingPowerConnection = false)
        {
            m_ComponentType = eComponentType;
            m_bIsLocalControlProvidingPowerConnection = bIsLocalControlProvidingPowerConnection;
        }
    }
}
