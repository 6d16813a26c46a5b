using System;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// A Catalog Part that is used to generate a BOM Entry.
    /// It can have a quantity and a measurable unit like "ft" "in" "cm" etc...
    /// </summary>
    public class BOMEntryCatalogPart : BOMEntry
    {

        /// <summary>
        /// Unlike cable entries, the unit is supplied by the caller, so a count or a length in any
        /// unit can be given.
        /// </summary>
        public BOMEntryCatalogPart(CatalogPart oCatalogPart, Double dQuantity, UnitType eUnitType, Segment segment)
            : base(dQuantity, eUnitType, segment)
        {
            CatalogPart = oCatalogPart;
        }

        public CatalogPart CatalogPart { get; private set; }

        /// <summary>
        /// All three properties read through CatalogPart, so a null part fails on first access
        /// rather than at construction.
        /// </summary>
        public override String CatalogNumber
        {
            get { return CatalogPart.CatalogNumber; }
        }

        public override string PartNumber
        {
            get { return CatalogPart.PartNumber; }
        }

        public override string Description
        {
            get { return CatalogPart.Description; }
        }
    }
}
