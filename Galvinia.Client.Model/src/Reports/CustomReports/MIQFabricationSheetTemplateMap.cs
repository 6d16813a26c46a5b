/*
 * Maps a circuit to the name of its MIQ fabrication-sheet workbook. The two template file names
 * are defaults that callers may replace before GetWorkbookName runs. That method passes them,
 * together with the circuit's electrical standards agency ID, to StandardsAgencySettings.
 */
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.Reports.CustomReports
{
    public class MIQFabricationSheetTemplateMap
    {
        public string DefaultTemplateFile { get; set; } = "MIQTemplates.xlsx";

        public string DefaultTemplateFileDiv1 { get; set; } = "MIQTemplates.Div1.xlsx";

        public MIQFabricationSheetTemplateMap()
        {
            
        }

        public MIQFabricationSheetTemplateMap(int standardsAgencyId, string workbookName)
        {
            this.StandardsAgencyID = standardsAgencyId;
            this.WorkbookName = workbookName;
        }

        public virtual int StandardsAgencyID { get; set; }

        public virtual string WorkbookName { get; set; }

        /// <summary>
        /// A missing circuit, project or agency makes the ID 0 instead of throwing. A null template
        /// from the settings gives a null name.
        /// </summary>
        public virtual string GetWorkbookName(Circuit circuit)
        {
            // Retrieve the appropriate settings from the StandardsAgency class.
            StandardsAgencySettings settings =
                new StandardsAgencySettings(circuit?.Project?.ElectricalStandardsAgency?.ID ?? 0,
                    this.DefaultTemplateFile, this.DefaultTemplateFileDiv1);
            var defaultMIQFabSheetTemplate = settings.GetMIQFabSheetTemplate();

            // And get the template from the settings.
            return defaultMIQFabSheetTemplate?.WorkbookName;
        }
    }
}
