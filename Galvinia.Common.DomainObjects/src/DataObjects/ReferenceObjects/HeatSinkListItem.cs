/*
 * List item that adds a heat sink type to the shared base members.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects
{
    public class HeatSinkListItem : AUDEListItem
    {
        public e_HeatSinkType HeatSinkType { get; set; }
    }
}
