/*
 * Each row ties one CatalogPart to one Component, so a component with three parts is three rows
 * sharing its ComponentID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ComponentCatalogPart")]
    public class ComponentCatalogPart
    {
        public int ComponentCatalogPartID { get; set; }

        public int ComponentID { get; set; }

        public int CatalogPartID { get; set; }

        public virtual Component Component { get; set; }

        public virtual CatalogPart CatalogPart { get; set; }
    }
}
