/*
 * Declares a settable quantity line: an order, a count, a selectable catalog part, two
 * e_ComponentType values and a local-control power-connection flag. It has no ID or tracking
 * flags.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface IComponentQuantity
    {
        #region [ Properties ]
        int Order { get; set; }
        int Quantity { get; set; }
        bool IsLocalControlProvidingPowerConnection { get; set; }
        #endregion

        #region [ Objects ]
        Galvinia.CompuTrace.API.DTO.SelectableCatalogPart SelectableCatalogPart { get; set; }
        /// <summary>
        /// Type and ComponentType share one enum type.
        /// </summary>
        Galvinia.Common.Base.e_ComponentType Type { get; set; }
        Galvinia.Common.Base.e_ComponentType ComponentType { get; set; }
        #endregion

    }
}
