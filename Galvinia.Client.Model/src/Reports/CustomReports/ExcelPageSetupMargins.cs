/*
 * Holds Excel page margins, which start at fixed defaults and are overwritten in stages by chained
 * constructors. The parameterless constructor sets all six defaults. The one-value form then
 * overwrites left, right, top and bottom, and the two-value form also sets header and footer. For
 * example, new ExcelPageSetupMargins(0.75M, 0) yields 0.75 on the four sides and 0 for header and
 * footer.
 */
namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class ExcelPageSetupMargins
    {
        public const decimal DefaultLeftMargin = 0.75M;
        public const decimal DefaultRightMargin = 0.75M;
        public const decimal DefaultTopMargin = 1M;
        public const decimal DefaultBottomMargin = 1M;
        public const decimal DefaultFooterMargin = 0.5M;
        public const decimal DefaultHeaderMargin = 0.5M;

        public decimal LeftMargin { get; set; }

        public decimal RightMargin { get; set; }

        public decimal TopMargin { get; set; }

        public decimal BottomMargin { get; set; }

        public decimal HeaderMargin { get; set; }

        public decimal FooterMargin { get; set; }

        public ExcelPageSetupMargins()
        {
            this.LeftMargin = DefaultLeftMargin;
            this.RightMargin = DefaultRightMargin;
            this.TopMargin = DefaultTopMargin;
            this.BottomMargin = DefaultBottomMargin;
            this.HeaderMargin = DefaultHeaderMargin;
            this.FooterMargin = DefaultFooterMargin;
        }

        public ExcelPageSetupMargins(decimal dAllMargins)
            : this()
        {
            this.SetAllMargins(dAllMargins);
        }

        public ExcelPageSetupMargins(decimal dAllMargins, decimal dHeaderFooterMargins)
            : this(dAllMargins)
        {
            this.SetHeaderFooterMargins(dHeaderFooterMargins);
        }

        /// <summary>
        /// Header and footer margins are left unchanged here.
        /// </summary>
        public void SetAllMargins(decimal value)
        {
            this.LeftMargin = value;
            this.RightMargin = value;
            this.TopMargin = value;
            this.BottomMargin = value;
        }

        public void SetHeaderFooterMargins(decimal value)
        {
            this.HeaderMargin = value;
            this.FooterMargin = value;
        }
    }
}
