/*
 * A bill-of-materials entry that holds only free text: it passes a null segment to the base,
 * reports empty catalog and part numbers, and returns the given comment as its description.
 */
using System;
using Galvinia.Common.Base.Units;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// Inline comment used for body of BOM chart only.
    /// </summary>
    public class BOMEntryInlineComment : BOMEntry
    {
        private String _Description;

        public BOMEntryInlineComment(String sComment, Double dQuantity, UnitType eUnitType)
            : base(dQuantity, eUnitType, null)
        {
            // The comment becomes the Description, while quantity and unit still go to the base.
            _Description = sComment;
        }

        public override String CatalogNumber
        {
            get { return String.Empty; }
        }

        public override String PartNumber
        {
            get { return String.Empty;  }
        }

        public override String Description
        {
            get { return _Description; }
        }
    }
}
