/*
 * Finds the Excel paper size matching the default printer's paper kind by name. PaperSizes maps
 * each ePaperSize member name to its value, so only kinds whose names equal an ePaperSize name
 * match. Any exception while reading printer settings returns null, as does a name with no match.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class PaperSize
    {
        public static string GetDefaultPaperKind()
        {
            var printDocument = new System.Drawing.Printing.PrintDocument();
            return printDocument.PrinterSettings.DefaultPageSettings.PaperSize.Kind.ToString();
        }

        public static ePaperSize? GetPaperSize()
        {
            int size = default(int);
            bool success = false;

            try
            {
                success = PaperSizes.TryGetValue(GetDefaultPaperKind(), out size);
            }
            catch (Exception)
            {
                // no-op
            }

            if (success)
            {
                return (ePaperSize)size;
            }

            return null;
        }
        /// <summary>
        /// Enum.GetNames and Enum.GetValues list members in the same order, so Zip pairs each name
        /// with its own value.
        /// </summary>
        public static Dictionary<string, int> PaperSizes = Enum.GetNames(typeof(ePaperSize)).Cast<string>().Zip(Enum.GetValues(typeof(ePaperSize)).Cast<int>(), (k, v) => new { k, v }).ToDictionary(n => n.k, n => n.v);
    }
}
