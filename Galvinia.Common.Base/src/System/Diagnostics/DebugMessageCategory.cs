/*
 * Holds debug message categories and severity flags in one enum. Categories take implicit values 0
 * to 28 in declaration order, so inserting one mid-list renumbers all that follow. Severities
 * occupy bits 16 to 20, so Sensor | Error is 27 + 131072 = 131099, and masking with 0xFFFF
 * recovers the category.
 */
namespace System.Diagnostics
{
    public enum DebugMessageCategory
    {
        UI_Validation,
        UI_Binding,
        UI_Designer,
        UI_SearchAndReplace,
        UI_Components,
        UI_Controllers,
        Data_DataContext,
        Data_ChangeDetection,
        Physics_Invariant,
        Physics_Parallel,
        Physics_CableFamilySelection,
        Physics_Series,
        BillOfMaterials,
        DesignSerialization,
        LineListImport,
        XmlSerialization,
        AP_DETAIL,
        AutoDesignKeyInfo,
        CABLE_AUTO_SELECTION,
        COMRecipeCreation,
        CommonBase,
        DETAIL,
        Debug,
        Design,
        HEATER_VOLTAGE,
        PhysicsParallelSegmentLines,
        PhysicsSeriesSegmentLines,
        Sensor,
        VerboseOutput,

        // Severity flags that DebugHelper.WriteLine tests one by one; above the values of the
        // categories, so no category carries one.
        Information = 1 << 16,
        Error = 1 << 17,
        Warning = 1 << 18,
        Emphasis = 1 << 19,
        Verbose = 1 << 20
    }
}
