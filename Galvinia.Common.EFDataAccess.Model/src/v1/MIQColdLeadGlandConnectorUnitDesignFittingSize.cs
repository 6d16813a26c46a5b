/*
 * Links one unit type, design type, cold lead gauge and fitting size, each by an integer key with
 * a matching navigation property, and adds a text description.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class MIQColdLeadGlandConnectorUnitDesignFittingSize
    {
        public System.Guid ID { get; set; }
        public int UnitTypeID { get; set; }
        public int DesignTypeID { get; set; }
        /// <summary>
        /// Matches the ID of MIQColdLeadGauge, whose collection lists the rows that carry this
        /// value.
        /// </summary>
        public int ColdLeadGaugeID { get; set; }
        public int FittingSizeID { get; set; }
        public string Description { get; set; }
    
        public virtual MIQColdLeadGauge MIQColdLeadGauge { get; set; }
        public virtual MIQDesignType MIQDesignType { get; set; }
        public virtual MIQFittingSize MIQFittingSize { get; set; }
        public virtual MIQUnitType MIQUnitType { get; set; }
    }
}
