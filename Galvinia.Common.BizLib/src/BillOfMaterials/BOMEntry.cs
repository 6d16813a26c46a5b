/*
 * Abstract base for one bill-of-materials line. Subclasses supply the catalog number, part number
 * and description. The base holds the quantity and its unit, the owning segment, a free comment
 * and a combinable flag.
 */
#region Using Directives

using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;

#endregion Using Directives

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public abstract class BOMEntry
    {
        public double Quantity { get; set; }
        /// <summary>
        /// Set only by the constructor, so a later change to Quantity keeps the unit the entry was
        /// created with.
        /// </summary>
        public UnitType UnitType { get; private set; }
        public abstract string CatalogNumber { get; }
        public abstract string PartNumber { get; }
        public abstract string Description { get; }
        public string Comment { get; set; }
        public bool IsCombinable { get; set; }
        public Segment Segment { get; set; }

        protected BOMEntry(double dQuantity, UnitType eUnitType, Segment segment)
        {
            Quantity = dQuantity;
            UnitType = eUnitType;
            Segment = segment;
        }
    }
}
