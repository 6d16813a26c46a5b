/*
 * Maps free-form bill-of-materials entries to and from five fixed spreadsheet columns, and uses
 * the base class for handling the file and the sheet. Import creates a new entry with a fresh id
 * for every data row and does no duplicate checking.
 */
using System;
using OfficeOpenXml;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    /*                  TEMPLATE
	 * 1) Catalog Number
	 * 2) Part Number
	 * 3) Unit
	 * 4) Description
	 * 5) Comment
	 * */
    public class DataImportTemplateCustomBoM : ADataImportTemplate<BillOfMaterialsCustomEntry>
    {
        private const int ROW_HEADER = 1;
        private const int ROW_DATA_START = 2;

        /// <summary>
        /// These column numbers define the file layout; changing one moves that data in both import
        /// and export.
        /// </summary>
        private const int COL_CATALOG_NUMBER = 1;
        private const int COL_PART_NUMBER = 2;
        private const int COL_UNIT = 3;
        private const int COL_DESCRIPTION = 4;
        private const int COL_COMMENT = 5;

        /// <summary>
        /// The sheet that import expects and export creates is named "CustomBoM", after the
        /// template type.
        /// </summary>
        public DataImportTemplateCustomBoM(string fileName) : base(fileName, DataImportTemplateType.CustomBoM) { }
        public DataImporterResult<BillOfMaterialsCustomEntry> LoadCustomEntries()
        {
            var result = new DataImporterResult<BillOfMaterialsCustomEntry>();
            result = this.LoadCustomEntryRows(result);
            return result;
        }

        /// <summary>
        /// Catalog number and part number are required: an empty cell has a null Value, so ToString
        /// throws and the base loader stops at that row. The other three columns use ?. and stay
        /// null when blank, and every value is trimmed.
        /// </summary>
        internal override BillOfMaterialsCustomEntry ImportRow(int iCurRow, ExcelWorksheet sheet)
        {
            var data = new BillOfMaterialsCustomEntry()
            {
                BillOfMaterialsCustomEntryID = Guid.NewGuid(),
                CatalogNumber = sheet.Cells[iCurRow, COL_CATALOG_NUMBER].Value.ToString().Trim(),
                PartNumber = sheet.Cells[iCurRow, COL_PART_NUMBER].Value.ToString().Trim(),
                Description = sheet.Cells[iCurRow, COL_DESCRIPTION].Value?.ToString().Trim(),
                Comment = sheet.Cells[iCurRow, COL_COMMENT].Value?.ToString().Trim(),
                Unit = sheet.Cells[iCurRow, COL_UNIT].Value?.ToString().Trim()
            };
            
            return data;
        }

        /// <summary>
        /// The values are written in a different order from the columns, but each lands in its own
        /// column, so the layout matches ImportRow.
        /// </summary>
        internal override void ExportRow(int iCurRow, ExcelWorksheet sheet, BillOfMaterialsCustomEntry entry)
        {
            sheet.Cells[iCurRow, COL_CATALOG_NUMBER].Value = entry.CatalogNumber;
            sheet.Cells[iCurRow, COL_PART_NUMBER].Value = entry.PartNumber;
            sheet.Cells[iCurRow, COL_DESCRIPTION].Value = entry.Description;
            sheet.Cells[iCurRow, COL_COMMENT].Value = entry.Comment;
            sheet.Cells[iCurRow, COL_UNIT].Value = entry.Unit;
        }

        internal override void ExportHeaderRow(int iCurRow, ExcelWorksheet sheet)
        {
            sheet.Cells[iCurRow, COL_CATALOG_NUMBER].Value = "CatalogNumber";
            sheet.Cells[iCurRow, COL_PART_NUMBER].Value = "PartNumber";
            sheet.Cells[iCurRow, COL_DESCRIPTION].Value = "Description";
            sheet.Cells[iCurRow, COL_COMMENT].Value = "Comment";
            sheet.Cells[iCurRow, COL_UNIT].Value = "Unit";
        }
    }
}
