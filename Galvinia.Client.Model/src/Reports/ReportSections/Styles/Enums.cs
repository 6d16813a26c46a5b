namespace Galvinia.Client.Model.Reports.ReportSections.Styles
{
    /// <summary>
    /// Row styles for Excel report output; UnknownType is the default for an unset value.
    /// </summary>
    public enum RowType
    {
        /// <summary>
        /// If a row type is not specified then unknown
        /// </summary>
        UnknownType,
        
        /// <summary>
        /// Header row drawn in bold with an outline.
        /// </summary>
        BoldOutlineHeader,

        /// <summary>
        /// An header row that is drawn in bold Arial 10 pt 
        /// </summary>
        NormalHeader,

        /// <summary>
        /// The normal row type.
        /// </summary>
        NormalRow,

        /// <summary>
        /// If a row should be drawn Red
        /// </summary>
        OutlinedRow,

        /// <summary>
        /// If the header should be drawn over two excel columns.
        /// </summary>
        BoldOutlineExtendedHeader,
        
        /// <summary>
        /// Bold outlined header row with no text.
        /// </summary>
        BoldOutlineEmptyHeader,

        /// <summary>
        /// Extended rows has the columns/cells spanned
        /// horizantally over more than one column.
        /// </summary>
        NormalExtendedRow,

        /// <summary>
        /// Normal-style row with no content.
        /// </summary>
        NormalEmptyRow
    }

    /// <summary>
    /// Placement of a header block on the sheet; UndefinedHeaderPos is the default for an unset
    /// value.
    /// </summary>
    public enum HeaderPosition
    {
        UndefinedHeaderPos,
        
        /// <summary>
        /// In the left position of the excel sheet mostly used for Project and Circuit data.
        /// </summary>
        LeftHeaderPos,

        /// <summary>
        /// In the right position mostly used for the warnings.
        /// </summary>
        RightHeaderPos,

        /// <summary>
        /// In the centered position.
        /// </summary>
        CenterHeaderPos
    }
}
