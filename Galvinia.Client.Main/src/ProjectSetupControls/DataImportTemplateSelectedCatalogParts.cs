/*
 * Imports and exports selected catalog parts as worksheet rows with six fixed columns, built on
 * ADataImportTemplate. ImportRow turns one row into a SelectableCatalogPart with a fresh ID,
 * resolving the catalog part ID and component type against the lists passed to the constructor.
 * ExportRow and ExportHeaderRow write the same columns back. LoadCustomEntries runs
 * LoadCustomEntryRows and then reports any SelectableCatalogPartID that appears more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using OfficeOpenXml;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    internal class DataImportTemplateSelectedCatalogParts
        : ADataImportTemplate<SelectableCatalogPart>
    {
        #region [fields]
        private const int ROW_HEADER = 1;
        private const int ROW_DATA_START = 2;

        /// <summary>
        /// Columns are 1-based worksheet indexes shared by ImportRow, ExportRow and
        /// ExportHeaderRow, so the three stay in step only while this order is kept.
        /// </summary>
        private const int COL_CATALOG_PART_ID = 1;
        private const int COL_COMPONENTTYPE = 2;
        private const int COL_DISPLAYNAME = 3;
        private const int COL_PARTNUMBER = 4;
        private const int COL_CATALOGNUMBER = 5;
        private const int COL_DESCRIPTION = 6;

        

        /// <summary>
        /// Lookup lists given to the constructor; ImportRow resolves cell values against them and
        /// fails the row when a value has no match.
        /// </summary>
        private IEnumerable<ComponentField> ComponentFields = null;
        private IEnumerable<CatalogPart> CatalogParts = null;

        #endregion

        #region [constructors]

        public DataImportTemplateSelectedCatalogParts(string fileName, IEnumerable<ComponentField> componentFields
            , IEnumerable<CatalogPart> catalogParts)
        : base(fileName, DataImportTemplateType.ProjectSelectedCatalogParts)
        {
            ComponentFields = componentFields;
            CatalogParts = catalogParts;
        }

        #endregion

        #region [Overrides]

        
        /// <summary>
        /// Loads rows through LoadCustomEntryRows and then checks the imported entries for repeated
        /// IDs.
        /// </summary>
        public DataImporterResult<SelectableCatalogPart> LoadCustomEntries()
        {
            DataImporterResult<SelectableCatalogPart> result = new DataImporterResult<SelectableCatalogPart>();

            result = LoadCustomEntryRows(result);

            // Any SelectableCatalogPartID seen twice adds an exception, but the result is returned
            // with its ImportedData left as loaded, so callers must check Exceptions.
            if (result.ImportedData.GroupBy(data => new {data.SelectableCatalogPartID}).Any(d => d.Count() > 1))
            {
                Exception exception = new Exception("Duplicate Selected Catalog Parts are not accepted in a list");
                result.Exceptions.Add(exception);
                return result;

            }

            return result;
        }

        #endregion

        #region ADataImportTemplate stubs

        internal override SelectableCatalogPart ImportRow(int iCurRow, ExcelWorksheet sheet)
        {
            SelectableCatalogPart selectableCatalogPart = new SelectableCatalogPart();
            // Every imported row gets a new Guid rather than one read from the sheet.
            selectableCatalogPart.SelectableCatalogPartID = System.Guid.NewGuid();

            int catPartID;
            // A blank or non-integer cell fails TryParse and leaves CatalogPart unset.
            if (int.TryParse(sheet.Cells[iCurRow, COL_CATALOG_PART_ID].Value?.ToString().Trim(), out catPartID))
            {
                selectableCatalogPart.CatalogPart = new CatalogPart();
                selectableCatalogPart.CatalogPart.CatalogPartID = catPartID;

				// The lookup result replaces the object built above; when no listed part has this
				// ID, CatalogPart becomes null.
				selectableCatalogPart.CatalogPart = CatalogParts.FirstOrDefault(cp => cp.CatalogPartID == catPartID);

                // -1 is what ExportRow writes for an entry without a catalog part, so it
                // round-trips instead of failing: exporting such an entry writes -1, and
                // re-importing it finds no match but skips the throw, leaving CatalogPart null.
                if (selectableCatalogPart.CatalogPart == null && catPartID != -1)
                    throw new Exception("Unrecognized Catalog Part:" + catPartID);
            }

			// A blank cell leaves ComponentField unset; ExportRow writes an empty string for a
			// missing field, so that case round-trips too.
			string strValue = sheet.Cells[iCurRow, COL_COMPONENTTYPE].Value?.ToString().Trim() ?? string.Empty;
			if (!strValue.IsNullOrEmpty())
			{
				// Matches the type name ignoring case, so a cell reading "valve" finds a field
				// whose type is "Valve".
				selectableCatalogPart.ComponentField = ComponentFields.FirstOrDefault(cf => cf.ComponentFieldType.Equals(strValue, StringComparison.OrdinalIgnoreCase));
				if (selectableCatalogPart.ComponentField == null)
					throw new Exception("Unrecognized Component Field:" + strValue);
			}

            // Empty cells in these four text columns become "N/A" rather than null.
            selectableCatalogPart.SelectableCatalogPartDisplayName = sheet.Cells[iCurRow, COL_DISPLAYNAME].Value != null ? sheet.Cells[iCurRow, COL_DISPLAYNAME].Value.ToString().Trim() : "N/A";
            selectableCatalogPart.PartNumber = sheet.Cells[iCurRow, COL_PARTNUMBER].Value != null ? sheet.Cells[iCurRow, COL_PARTNUMBER].Value.ToString().Trim() : "N/A";
            selectableCatalogPart.CatalogNumber = sheet.Cells[iCurRow, COL_CATALOGNUMBER].Value != null ? sheet.Cells[iCurRow, COL_CATALOGNUMBER].Value.ToString().Trim() : "N/A";
            selectableCatalogPart.Description = sheet.Cells[iCurRow, COL_DESCRIPTION].Value != null ? sheet.Cells[iCurRow, COL_DESCRIPTION].Value.ToString().Trim() : "N/A";

            return selectableCatalogPart;            
        }

        /// <summary>
        /// Writes one entry into the same columns ImportRow reads, using -1 and an empty string for
        /// a missing catalog part or component field.
        /// </summary>
        internal override void ExportRow(int iCurRow, ExcelWorksheet sheet, SelectableCatalogPart entry)
        {
            sheet.Cells[iCurRow, COL_CATALOG_PART_ID].Value = entry.CatalogPart?.CatalogPartID ?? -1;
            sheet.Cells[iCurRow, COL_COMPONENTTYPE].Value = entry.ComponentField?.ComponentFieldType ?? string.Empty;
            sheet.Cells[iCurRow, COL_DISPLAYNAME].Value = entry.SelectableCatalogPartDisplayName;
            sheet.Cells[iCurRow, COL_PARTNUMBER].Value = entry.PartNumber;
            sheet.Cells[iCurRow, COL_CATALOGNUMBER].Value = entry.CatalogNumber;
            sheet.Cells[iCurRow, COL_DESCRIPTION].Value = entry.Description;          
        }

        internal override void ExportHeaderRow(int iCurRow, ExcelWorksheet sheet)
        {
            // Captions are for the reader only; ImportRow reads by column position, so renaming a
            // caption does not change import.
            sheet.Cells[iCurRow, COL_CATALOG_PART_ID].Value = "CatalogPartIDofDuplicatedPart";
            sheet.Cells[iCurRow, COL_COMPONENTTYPE].Value = "ComponentType";
            sheet.Cells[iCurRow, COL_DISPLAYNAME].Value = "SelectedCatalogPartDisplayName";
            sheet.Cells[iCurRow, COL_PARTNUMBER].Value = "PartNumber";
            sheet.Cells[iCurRow, COL_CATALOGNUMBER].Value = "CatalogNumber";
            sheet.Cells[iCurRow, COL_DESCRIPTION].Value = "Description";
        }

        #endregion
    }
}
