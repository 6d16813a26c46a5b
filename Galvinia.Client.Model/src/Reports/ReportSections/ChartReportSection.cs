using System;
using System.Drawing;
using OfficeOpenXml;


namespace Galvinia.Client.Model.Reports.ReportSections
{
    /// <summary>
    ///     Chart image section
    /// </summary>
    public sealed class ChartReportSection : CompuTraceReportSection
    {
        #region Properties
        /// <summary>
        ///     The image to be added to the report
        /// </summary>
        public Image ChartImage;

        #endregion Properties

        #region Constant Fields

        private const int PADDING_IN_ROWS = 2;
        private const int START_COLUMN = 1;
        private const int PADDING_LEFT = 80; // pixel

        #endregion Constant Fields

        #region Methods
        /// <summary>
        ///     Retrieves how many rows this section will take up on the report
        /// </summary>
        /// <returns>Count of how many rows the images occupies + padding</returns>
        public override Int32 GetRowCount()
        {
            // A fixed row count reserved for the image whatever its real height; a taller image
            // will run over the rows that follow.
            return 20;
        }

        /// <summary>
        /// Adds the chart image to the worksheet
        /// </summary>
        /// <param name="activeWorksheet">The Excel worksheet to render to</param>
        /// <param name="iFirstDisplayRow">The row in the worksheet to render to</param>
        [CLSCompliant(false)]
        protected internal override void RenderBase(ref ExcelWorksheet activeWorksheet, int iFirstDisplayRow)
        {
            // Drawing names must be unique in a worksheet, so a GUID suffix lets several charts
            // sit on one sheet.
            var sUniqueImageName = "Image_" + Guid.NewGuid();
            var picture = activeWorksheet.Drawings.AddPicture(sUniqueImageName, ChartImage);

            // Row offset: PADDING_IN_ROWS - 4 puts the picture two rows above iFirstDisplayRow,
            // counting rows from 0 in SetPosition, and 80 pixels into the column.
            picture.SetPosition(iFirstDisplayRow + PADDING_IN_ROWS - 4, PADDING_LEFT, START_COLUMN, 0);
        }

        private bool DummyCallback()
        {
            return false;
        }

        #endregion Methods
    }
}
