/*
 * Imports and exports the catalog parts offered for each component field, one row per part holding
 * the part id, the field id, a display name, a parallel flag and an order number. Ids in each row
 * are looked up in the field and catalog-part collections given to the constructor, and an unknown
 * id stops the import. LoadCustomEntries then rejects a repeated order number or a repeated part
 * within one list, where a list is one field plus the parallel flag. Finally it rewrites the order
 * numbers of each list so they run from 0 without gaps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OfficeOpenXml;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Main.ProjectSetupControls
{
    class DataImportTemplateAvailableCatalogParts : ADataImportTemplate<AvailableComponent>
    {
        private const int ROW_HEADER = 1;
        private const int ROW_DATA_START = 2;

        private const int COL_CATALOG_PART_ID = 1;
        private const int COL_COMPONENTFIELD_ID = 2;
        private const int COL_DISPLAYNAME = 3;
        private const int COL_ISPARALLEL = 4;
        private const int COL_ORDINAL = 5;

        /// <summary>
        /// Lookup sets for ImportRow; they are searched once per row, so each row costs a linear
        /// scan of both.
        /// </summary>
        IEnumerable<ComponentField> ComponentFields;
        IEnumerable<SelectableCatalogPart> SelectableCatalogParts;

        public DataImportTemplateAvailableCatalogParts(string fileName, IEnumerable<ComponentField> componentFields, IEnumerable<SelectableCatalogPart> selectableCatalogParts)
            : base(fileName, DataImportTemplateType.ProjectAvailableComponents)
        {
            ComponentFields = componentFields;
            SelectableCatalogParts = selectableCatalogParts;
        }

        public DataImporterResult<AvailableComponent> LoadCustomEntries()
        {
            var result = new DataImporterResult<AvailableComponent>();
            result = this.LoadCustomEntryRows(result);

            // A list is keyed by the parallel flag and the field id. Two rows with the same key
            // and the same Ordinal fail the whole import, although ImportedData stays filled.
            if (result.ImportedData.GroupBy(data => new
            {
                data.IsParallel,
                componentId = data.ComponentField.ID,
                data.Ordinal
            }).Any(d => d.Count() > 1))
            {
                var dupException = new Exception("Duplicate Ordinals are not accepted");
                result.Exceptions.Add(dupException);
                return result;
            }
            
            // A part may appear only once per list (a custom part has no catalog part); the same
            // part in the parallel and non-parallel list of a field is still allowed.
            if (result.ImportedData.GroupBy(data => new
            {
                data.IsParallel,
                componentId = data.ComponentField.ID,
                catPart = data.SelectableCatalogPartID
            }).Any(d => d.Count() > 1))
            {
                var dupException = new Exception("Duplicate Catalog Parts are not accepted in a list");
                result.Exceptions.Add(dupException);
                return result;
            }

            result.ImportedData.GroupBy(data => new
            {
                data.IsParallel,
                componentId = data.ComponentField.ID,
            }).ForEach(gd => {
                // ToList takes a copy of the original ordinals before the loop below overwrites
                // them; without it, the counts would see values that were already renumbered.
                var ordinals = gd.Select(adi2 => adi2.Ordinal).ToList();
                gd.ForEach(adi => {
                    // Each ordinal becomes the number of smaller ordinals in its list, and the
                    // duplicate check above makes these counts unique: ordinals 3, 7 and 5 become
                    // 0, 2 and 1.
                    adi.Ordinal = ordinals.Count(ordinal => ordinal < adi.Ordinal);
                });
            });
            
            return result;
        }

        internal override AvailableComponent ImportRow(int iCurRow, ExcelWorksheet sheet)
        {
            Guid catPartID;
            int componentFieldID;

            var data = new AvailableComponent();
            data.AvailableComponentID = Guid.NewGuid();

            // An empty cell leaves Value null, so ToString throws and the loader stops at this
            // row; this holds for all four columns read here. Text that is not a Guid leaves the
            // catalog part unset, with no error.
            if (Guid.TryParse(sheet.Cells[iCurRow, COL_CATALOG_PART_ID].Value.ToString().Trim(), out catPartID))
            {
                data.SelectableCatalogPartID = catPartID;
                data.SelectableCatalogPart = SelectableCatalogParts.FirstOrDefault(cp => cp.SelectableCatalogPartID == catPartID);
                if (data.SelectableCatalogPart == null)
                {
                    throw new Exception("Unrecognized Catalog Part:" + catPartID);
                }
            }

            // A field id that does not parse leaves ComponentField unset; one that parses but is
            // not in ComponentFields throws.
            if (Int32.TryParse(sheet.Cells[iCurRow, COL_COMPONENTFIELD_ID].Value.ToString().Trim(), out componentFieldID))
            {
                data.ComponentField = ComponentFields.FirstOrDefault(cf => cf.ID == componentFieldID);
                if (data.ComponentField == null)
                {
                    throw new Exception("Unrecognized Component Field:" + componentFieldID);
                }
            }

            bool isParallel;
            // bool.TryParse accepts "True" or "False" in any letter case; any other text leaves
            // IsParallel at its default.
            if (bool.TryParse(sheet.Cells[iCurRow, COL_ISPARALLEL].Value.ToString().Trim(), out isParallel))
            {
                data.IsParallel = isParallel;
            }

            int ordinal;
            if (Int32.TryParse(sheet.Cells[iCurRow, COL_ORDINAL].Value.ToString().Trim(), out ordinal))
            {
                data.Ordinal = ordinal;
            }

            return data;
        }

        /// <summary>
        /// The display-name column is written only for people reading the sheet; ImportRow never
        /// reads it.
        /// </summary>
        internal override void ExportRow(int iCurRow, ExcelWorksheet sheet, AvailableComponent entry)
        {
            sheet.Cells[iCurRow, COL_CATALOG_PART_ID].Value = entry.SelectableCatalogPart.SelectableCatalogPartID;
            sheet.Cells[iCurRow, COL_COMPONENTFIELD_ID].Value = entry.ComponentField.ComponentFieldID;
            sheet.Cells[iCurRow, COL_DISPLAYNAME].Value = entry.DisplayName;
            sheet.Cells[iCurRow, COL_ISPARALLEL].Value = entry.IsParallel;
            sheet.Cells[iCurRow, COL_ORDINAL].Value = entry.Ordinal;
        }

        internal override void ExportHeaderRow(int iCurRow, ExcelWorksheet sheet)
        {
            sheet.Cells[iCurRow, COL_CATALOG_PART_ID].Value = "SelectableCatalogPartID";
            sheet.Cells[iCurRow, COL_COMPONENTFIELD_ID].Value = "ComponentFieldID";
            sheet.Cells[iCurRow, COL_DISPLAYNAME].Value = "CatalogPart Display Name (Reference Only)";
            sheet.Cells[iCurRow, COL_ISPARALLEL].Value = "For Parallel?";
            sheet.Cells[iCurRow, COL_ORDINAL].Value = "Order";
        }
    }
}
