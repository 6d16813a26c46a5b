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
        XmlSerialization
    }
}
