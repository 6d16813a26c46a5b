using System;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    /// <summary>
    /// Cable part that also has a count and length attribute.  This is separate
    /// From a catalog part that only has a count.
    /// </summary>
    public class BOMEntryCablePart : BOMEntry
    {
        public CablePart CablePart { get; private set; }

        public DesignMIQHeater MIQHeater { get; private set; }

        public override String CatalogNumber
        {
            // Cable Catalog numbers are never changed.
            get { return CablePart.CatalogNumber; }
        }

        public override String PartNumber
        {
            get
            {
                // With an MIQ heater attached, its part number takes precedence over the cable
                // part's own number.
                if (MIQHeater == null)
                {
                    return CablePart.PartNumber;
                }

                return MIQHeater.PartNumber;
            }
        }

        public override String Description
        {
            get { return CablePart.Cable.CableFamily.Description; }
        }

        /// <summary>
        /// Quantity is a metric length; MIQHeater stays null, so PartNumber falls back to the cable
        /// part.
        /// </summary>
        public BOMEntryCablePart(CablePart oCablePart, double dQuantity, Segment segment)
            : base(dQuantity, UnitType.Length, segment)
        {
            CablePart = oCablePart;
        }

        /// <summary>
        /// Quantity is taken from the heater's rounded length, so miqHeater must not be null here.
        /// </summary>
        public BOMEntryCablePart(CablePart oCablePart, DesignMIQHeater miqHeater, String sComment, Segment segment)
            : base(miqHeater.RoundedLength, UnitType.Length, segment)
        {
            CablePart = oCablePart;
            MIQHeater = miqHeater;
            Comment = sComment;
        }
    }
}
