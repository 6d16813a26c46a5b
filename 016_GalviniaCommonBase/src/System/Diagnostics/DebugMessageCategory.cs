namespace System.Diagnostics
{
    /// <summary>
    /// Lives in System.Diagnostics, so any file importing that namespace sees it without another
    /// using directive.
    /// </summary>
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

        // Severity flags that DebugHelper.WriteLine tests one by one; above the values of
        // the members before them, so no earlier member carries one.
        Information = 1 << 4,
        Error = 1 << 5,
        Warning = 1 << 6,
        Emphasis = 1 << 7,
        Verbose = 1 << 8
    }
}
