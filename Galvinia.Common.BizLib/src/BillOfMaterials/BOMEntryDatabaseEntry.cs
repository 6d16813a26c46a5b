using System;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// Entry to a Catalog Part of an Item that will be added to the Bill of materials list
    /// </summary>
    public class BOMEntryDatabaseEntry : BOMEntry
    {
        /// <summary>
        /// Values are copied at construction, so later changes to the source cable part do not
        /// reach this entry.
        /// </summary>
        private string catalogNumber;
        private string partNumber;
        private string description;

        public override String CatalogNumber
        {
            get { return catalogNumber; }
        }

        public override string PartNumber
        {
            get { return partNumber; }
        }

        public override string Description
        {
            get { return description; }
        }

        /// <summary>
        /// This constructor is used to create an entry that doesn't require a segment or have
        /// A cable that is needed for the class to function properly.
        /// </summary>
        /// <param name="strCatalogNumber"></param>
        /// <param name="strPartNumber"></param>
        /// <param name="strDescription"></param>
        /// <param name="dQuantity"></param>
        /// <param name="unitType"></param>
        public BOMEntryDatabaseEntry(String strCatalogNumber, String strPartNumber, String strDescription, Double dQuantity, UnitType unitType, Segment segment)
            : base(dQuantity, unitType, segment)
        {
            catalogNumber = strCatalogNumber;
            partNumber = strPartNumber;
            description = strDescription;
        }

        /// <summary>
        /// This constructor is needed when Cables are added to the BOM 
        /// </summary>
        /// <param name="cablePart"></param>
        /// <param name="dQuantity"></param>
        /// <param name="segment"></param>
        public BOMEntryDatabaseEntry(CablePart cablePart, Double dQuantity, Segment segment)
            : base(dQuantity, UnitType.Length, segment)
        {
            catalogNumber = cablePart.CatalogNumber;
            partNumber = cablePart.PartNumber;
            description = cablePart.Cable.CableFamily.Description;
        }
    }
}
