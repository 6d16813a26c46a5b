/*
 * Stores MIQ settings for one Circuit: a segment length, a cold lead type, a tag number, and
 * optional cold lead length, cold lead size, quick disconnect length and quick disconnect choices.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System;
    
    public partial class MIQCircuitOverride
    {
        public System.Guid MIQCircuitOverrideID { get; set; }
        public System.Guid CircuitID { get; set; }
        public double SegmentLength { get; set; }
        public string MIQColdLeadType { get; set; }
        public string TagNumber { get; set; }
        /// <summary>
        /// Each of these nullable IDs pairs with a reference below, and null leaves that choice
        /// unset. SegmentLength, by contrast, always holds a value.
        /// </summary>
        public Nullable<int> MIQColdLeadLengthID { get; set; }
        public Nullable<int> MIQColdLeadSizeID { get; set; }
        public Nullable<double> MIQQuickDisconnectLength { get; set; }
        public Nullable<int> MIQQuickDisconnectID { get; set; }
    
        public virtual MIQColdLeadLength MIQColdLeadLength { get; set; }
        public virtual MIQColdLeadSize MIQColdLeadSize { get; set; }
        public virtual MIQQuickDisconnect MIQQuickDisconnect { get; set; }
        public virtual Circuit Circuit { get; set; }
    }
}
