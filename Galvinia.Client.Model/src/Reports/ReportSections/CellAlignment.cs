namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    /// UnknownAlign is 0 and therefore the default for an unset value.
    /// </summary>
    public enum CellAlignment
    {
        UnknownAlign = 0,
        /// <summary>
        /// Left alignment of the text.
        /// </summary>
        LeftAlign,
        /// <summary>
        /// Right alignment of the text.
        /// </summary>
        RightAlign,
        /// <summary>
        /// Center alignment of the text.
        /// </summary>
        CenterAlign
    }
}
