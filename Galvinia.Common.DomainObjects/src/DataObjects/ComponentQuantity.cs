/*
 * Holds one counted component entry: a component type and local-control power-connection flag
 * fixed when constructed, plus a settable order, catalog part, quantity and several kit
 * quantities.
 */
using System.Diagnostics;
using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    [DebuggerDisplay("ComponentQuantity: {Quantity} {ComponentType}: {SelectableCatalogPart.CatalogNumber}")]
    public class ComponentQuantity
    {
        #region Fields (2) 

        private readonly e_ComponentType m_ComponentType;
        readonly bool m_bIsLocalControlProvidingPowerConnection;

        #endregion Fields 

        #region Constructors (2) 

        /// <summary>
        /// Leaves ComponentType at the enum's default value and
        /// IsLocalControlProvidingPowerConnection false, since neither can be changed later.
        /// </summary>
        public ComponentQuantity()
        {
        }

        /// <summary>
        /// The only place the type and power-connection flag are set; the flag is false when
        /// omitted.
        /// </summary>
        public ComponentQuantity(e_ComponentType eComponentType, bool bIsLocalControlProvidingPowerConnection = false)
        {
            m_ComponentType = eComponentType;
            m_bIsLocalControlProvidingPowerConnection = bIsLocalControlProvidingPowerConnection;
        }

        #endregion Constructors 

        #region Properties (10) 

        public int Order { get; set; }

        public SelectableCatalogPart SelectableCatalogPart { get; set; }

        /// <summary>
        /// Stored apart from ComponentType, so the two can differ; setting Type never changes
        /// ComponentType.
        /// </summary>
        public e_ComponentType Type { get; set; }

        public int Quantity { get; set; }

        public int KitQuantity_PETK { get; set; }

        public int KitQuantity_SCTK { get; set; }

        public int KitQuantity_ET { get; set; }

        public int KitQuantity_ControllerSpecific_PETK { get; set; }

        public e_ComponentType ComponentType
        {
            get { return m_ComponentType; }
        }

        public bool IsLocalControlProvidingPowerConnection
        {
            get { return m_bIsLocalControlProvidingPowerConnection; }
        }

        #endregion Properties 
    }
}
