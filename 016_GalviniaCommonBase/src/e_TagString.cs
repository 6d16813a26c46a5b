namespace Galvinia.Common.Base
{
    /// <summary>
    /// Numbering starts at 1; zero matches no tag.
    /// </summary>
    public enum e_TagString
    {
        ProjectNum = 1,
        SheetNum = 2,
        CircuitReference = 3,
        ConnectionReference = 4,
        SegmentReference = 5,
        Voltage = 6,
        PanelNum = 7,
        CircuitBreakerNum = 8,
        ControlPointNum = 9,
        Module = 10,
        WorkPackage = 11,
        Area = 12,
        CustomerLineNum = 13,
        SegmentNum1 = 14,
        SegmentNum2 = 15,
        Serial1 = 16,
        Serial02 = 17,
        Serial003 = 18,
        Serial0004 = 19
    }
}
